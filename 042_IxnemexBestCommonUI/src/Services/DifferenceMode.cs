/*
 * Declares a three-member enum; its values follow declaration order as 0, 1 and 2.
 */
namespace Ixnemex.Best.Common.UI.Services
{
    public enum DifferenceMode
    {
        DefaultActalHidden,
        UserActualHidden,
        DefaultAndUserToHidden
    }
}
