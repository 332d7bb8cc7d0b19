namespace Ixnemex.Best.LFC.DeviceUpdate
{
    /// <summary>
    /// Ids of the controller registers read by the commissioning run; each id is its register name.
    /// </summary>
    internal static class RegisterId
    {
        public const string IXNEMEX_04_FILE_IDENTIFICATION_NOW = nameof(IXNEMEX_04_FILE_IDENTIFICATION_NOW);
        public const string IXNEMEX_35_SELECTED_VALVE_TYPE = nameof(IXNEMEX_35_SELECTED_VALVE_TYPE);
    }
}
