namespace LanvozoExtensions
{
    /// <summary>
    /// Context registry keys under which the product configuration (092 Ixnemex.Lanvozo.ProductConfig)
    /// stores the parameters and registers by name.
    /// </summary>
    internal static class Constants
    {
        public const string ParametersByName = Ixnemex.Lanvozo.Constants.PARAMETERS;
        public const string RegistersByName = Ixnemex.Lanvozo.Constants.REGISTERS;
    }
}
