/*
 * Hands the device log framework a processor bound to the context registry; each read of Processor
 * creates a new DeviceLogProcessor.
 */
using Ixnemex.Datalog;
using Ixnemex.Core.Models;

namespace Ixnemex.LMC320DALROTIX.DeviceLog
{
  class DeviceLogProcessorFactory : IDeviceLogProcessorFactory
  {
    private readonly IContextRegistry contextRegistry;

    public DeviceLogProcessorFactory(IContextRegistry contextRegistry)
    {
      this.contextRegistry = contextRegistry;
    }

    public IDeviceLogProcessor Processor
    {
      get
      {
        return new DeviceLogProcessor(contextRegistry);
      }
    }
  }
}
