/*
 * Casts an object to Livelog with a direct cast; a wrong type throws InvalidCastException.
 */
namespace EmbeddedText
{
    internal sealed class DatalogCaster
    {
        internal static Ixnemex.Datalog.Livelog ToLivelog(object value)
        {
            return (Ixnemex.Datalog.Livelog)value;
        }
    }
}
