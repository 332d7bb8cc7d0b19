namespace Ixnemex.Lanvozo
{
    /// <summary>
    /// Values of "isRegisterId.type" that ProductConfig compares a description element with.
    /// </summary>
    public static class RWParameterType
    {
        /// <summary>
        /// An element that is a register (isRegisterId 1) of type Register.
        /// </summary>
        public const string Register = "1.Register";
    }
}
