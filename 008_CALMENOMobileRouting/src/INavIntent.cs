/*
 * Minimal contract for something that can be started and stopped.
 */
namespace CALMENO.Mobile.Routing
{
    public interface INavIntent
    {
        void Start();
        void Stop();
    }
}
