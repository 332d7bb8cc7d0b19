/*
 * Holds one shared static WPF DispatcherTimer reference, which is null until some code assigns it.
 */
namespace EmbeddedText
{
    internal sealed class TimerDefaults
    {
        internal static System.Windows.Threading.DispatcherTimer Timer;
    }
}
