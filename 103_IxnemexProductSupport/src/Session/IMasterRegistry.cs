/*
 * Returns a DisposableRef to an IMaster<IDevice> for a given transport.
 */
using Ixnemex.Comm.Core;

namespace Ixnemex.ProductSupport.Session
{
    public interface IMasterRegistry
    {
        DisposableRef<IMaster<IDevice>> GetOrCreateMaster(ITransport transport);
    }
}
