/*
 * Creates device log processors bound to the context registry given at construction; every read of
 * Processor returns a new instance sharing that registry.
 */
using Ixnemex.Core.Models;
using Ixnemex.Datalog;

namespace AssemblyMetadata
{
    internal class DeviceLogProcessorFactory : IDeviceLogProcessorFactory
    {
        private readonly IContextRegistry contextRegistry;

        public DeviceLogProcessorFactory(IContextRegistry contextRegistry)
        {
            this.contextRegistry = contextRegistry;
        }

        public IDeviceLogProcessor Processor => new DeviceLogProcessor(contextRegistry);
    }
}
