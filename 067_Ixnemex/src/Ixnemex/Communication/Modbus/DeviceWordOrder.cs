namespace Ixnemex.Communication.Modbus
{
    /// <summary>
    /// Modbus device word order.
    /// </summary>
    public enum DeviceWordOrder
    {
        /// <summary>
        /// Word order: [high byte] [low byte] [high byte] [low byte] ... .
        /// </summary>
        LowWordFirst,
        /// <summary>
        /// Word order: [low byte] [high byte] [low byte] [high byte] ... .
        /// </summary>
        HighWordFirst
    }
}
