/*
 * Casts an object to the save-datalog event handler type; null stays null, and a mismatched type
 * throws InvalidCastException.
 */
namespace EmbeddedText
{
    internal sealed class SaveDataLogHandlers
    {
        internal static System.EventHandler<Ixnemex.Best.Common.Device.SaveDataLogEventArgs> AsSaveDataLogHandler(object value)
        {
            return (System.EventHandler<Ixnemex.Best.Common.Device.SaveDataLogEventArgs>)value;
        }
    }
}
