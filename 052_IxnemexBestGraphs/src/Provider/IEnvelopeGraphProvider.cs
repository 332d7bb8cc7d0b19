/*
 * Gives a provider that takes change notifications an envelope description.
 */
namespace Ixnemex.Best.Graphs.Provider
{
    public interface IEnvelopeGraphProvider : INotifyGraphProviderChanged<IEnvelopeGraphProvider>
    {
        EnvelopeDescription Description { get; }
    }
}
