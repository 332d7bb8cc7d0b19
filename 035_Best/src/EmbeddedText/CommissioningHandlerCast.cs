/*
 * Casts an object to the commissioning-changed event handler type; null passes through as null,
 * and a mismatched type throws InvalidCastException.
 */
namespace EmbeddedText
{
    internal sealed class CommissioningHandlerCast
    {
        internal static System.EventHandler<Ixnemex.Best.Common.Models.CommissioningChangedEventArgs> AsCommissioningHandler(object value)
        {
            return (System.EventHandler<Ixnemex.Best.Common.Models.CommissioningChangedEventArgs>)value;
        }
    }
}
