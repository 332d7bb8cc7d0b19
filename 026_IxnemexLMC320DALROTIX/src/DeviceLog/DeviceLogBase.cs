/*
 * Passes the caller's log stream provider and a registry-backed DeviceLogProcessorFactory to the
 * device log base class.
 */
using System;
using System.IO;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;

namespace Ixnemex.LMC320DALROTIX.DeviceLog
{
  public class DeviceLogBase : DeviceLogExtensionPointBase
  {
    public DeviceLogBase(IContextRegistry contextRegistry, Func<Stream> deviceLogStreamProvider) :
        base(deviceLogStreamProvider, new DeviceLogProcessorFactory(contextRegistry))
    {
    }
  }
}
