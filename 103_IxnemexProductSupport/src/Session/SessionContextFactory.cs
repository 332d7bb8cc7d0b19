/*
 * Builds a session context for a device connection by pairing it with the master the registry
 * supplies for its transport and with the shared product binder.
 */
using Ixnemex.Comm.Core;
using Ixnemex.ProductSupport.Product;
using System;

namespace Ixnemex.ProductSupport.Session
{
    public sealed class SessionContextFactory : ISessionContextFactory
    {
        public SessionContextFactory(IMasterRegistry masterRegistry, IProductBinder productBinder)
        {
            // Both dependencies are required, so Create never has to handle a missing one.
            _masterRegistry = masterRegistry ?? throw new ArgumentNullException(nameof(masterRegistry));
            _productBinder = productBinder ?? throw new ArgumentNullException(nameof(productBinder));
        }

        public ISessionContext Create(DeviceConnection deviceConnection)
        {
            var master = _masterRegistry.GetOrCreateMaster(deviceConnection.Transport);

            return new SessionContext(master, deviceConnection, _productBinder);
        }

        private readonly IMasterRegistry _masterRegistry;
        private readonly IProductBinder _productBinder;

    }
}
