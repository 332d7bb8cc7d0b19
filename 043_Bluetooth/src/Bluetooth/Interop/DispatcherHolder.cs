/*
 * Keeps one shared WPF Dispatcher in a static field, null until assigned.
 */
namespace Bluetooth.Interop {
    internal sealed class DispatcherHolder {
        internal static System.Windows.Threading.Dispatcher Dispatcher;
    }
}
