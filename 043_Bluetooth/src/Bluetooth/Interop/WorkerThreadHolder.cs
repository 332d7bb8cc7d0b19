/*
 * Keeps one shared Thread reference in a static field, null until assigned.
 */
namespace Bluetooth.Interop {
    internal sealed class WorkerThreadHolder {
        internal static System.Threading.Thread WorkerThread;
    }
}
