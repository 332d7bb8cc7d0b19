/*
 * Casts an object to the two-argument Action used for hint text id updates; null stays null, and a
 * mismatched delegate type throws InvalidCastException.
 */
namespace EmbeddedText
{
    internal sealed class HintTextUpdateActionCast
    {
        internal static System.Action<object, Ixnemex.Mapping.Mapping.ParameterMappingHintTextIdUpdateEventArgs> AsHintTextUpdateAction(object value)
        {
            return (System.Action<object, Ixnemex.Mapping.Mapping.ParameterMappingHintTextIdUpdateEventArgs>)value;
        }
    }
}
