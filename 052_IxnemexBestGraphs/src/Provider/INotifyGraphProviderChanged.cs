/*
 * Receives a graph provider; contravariance lets a base-type notifier serve derived provider
 * types.
 */
namespace Ixnemex.Best.Graphs.Provider
{
    public interface INotifyGraphProviderChanged<in TGraphProvider>
    {
        void Notify(TGraphProvider graphProvider);
    }
}
