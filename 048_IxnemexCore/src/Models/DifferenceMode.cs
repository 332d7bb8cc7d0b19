namespace Ixnemex.Core.Models
{
    /// <summary>
    /// Represents what mode to use when getting different values of a register.
    /// </summary>
    public enum DifferenceMode
    {
        /// <summary>
        /// Diferrences are calculated between the true default value and the actual value set.
        /// </summary>
        DefaultActalHidden = 0,

        /// <summary>
        /// Differences are calculated between the user default value and the actual value set.
        /// </summary>
        UserActualHidden = 1,

        /// <summary>
        /// Differences are calculated between the true default value and the user default value.
        /// </summary>
        DefaultAndUserToHidden = 2,
    }
}
