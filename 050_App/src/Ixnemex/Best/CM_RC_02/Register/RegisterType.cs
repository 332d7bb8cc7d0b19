namespace Ixnemex.Best.CM_RC_02.Register
{
    /// <summary>
    /// Names of the controller registers this extension reads directly.
    /// </summary>
    public static class RegisterType
    {
        /// <summary>
        /// The register that enables all refrigerants (the multiple refrigerant module), named like
        /// CM_RC_01's "CM_RC_01_IN_O_AllowAllRefr".
        /// </summary>
        public const string MultipleRefrigerantModuleEnableRefrigerant = "CM_RC_02_IN_O_AllowAllRefr";
    }
}
