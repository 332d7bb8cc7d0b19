namespace Ixnemex.Best.Properties {
    /// <summary>
    /// Specifies the unit system to be used in the user interface.
    /// </summary>
    internal enum UnitSystemSetting {
        /// <summary>
        /// SI units
        /// </summary>
        SI,
        
        /// <summary>
        /// Imperial units
        /// </summary>
        Imperial,
        
        /// <summary>
        /// Custom unit selection
        /// </summary>
        Custom
    }
}
