using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Threading.Tasks;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;
using Ixnemex.ICP.Device;

namespace Ixnemex.CM_SW_01.Device
{
    /// <summary>
    /// Device handling of the CM-SW-01: the ICP handling over the parameters and registers of the
    /// context registry (as the CM-RC-02 handling is built).
    /// </summary>
    public class DeviceHandling : IcpDeviceHandling
    {
        public DeviceHandling(IContextRegistry contextRegistry)
            : base(contextRegistry.GetValue<IDictionary<string, Parameter>>(),
                   contextRegistry.GetValue<IDictionary<string, Register>>(),
                   contextRegistry)
        {
        }
    }
}

namespace Ixnemex.CM_SW_01.Devicelog
{
    /// <summary>
    /// Device log extension point of the CM-SW-01: the log description comes from the product's
    /// data foundation (found through the extension manager the host composes in), the records
    /// are read by the ICP device log processor.
    /// </summary>
    public class DevicelogBase : DeviceLogExtensionPointBase
    {
        private const string ExtensionGuid = Constants.ExtensionGuid;

        public DevicelogBase()
            : this(new DescriptionSource())
        {
        }

        private DevicelogBase(DescriptionSource source)
            : base(source.Open, new ProcessorFactory())
        {
            source.Owner = this;
        }

        [Import(AllowDefault = true)]
        public IExtensionManager ExtensionManager { get; set; }

        private sealed class DescriptionSource
        {
            public DevicelogBase Owner;

            public Stream Open()
            {
                var resource = Task.Run(async () => await Owner.ExtensionManager.GetDataFoundationExtensionPoint(ExtensionGuid).GetDataFoundationResourceAsync().ConfigureAwait(false)).Result;
                return ((DataFoundationResource)resource).DeviceLogResourceStream();
            }
        }

        private sealed class ProcessorFactory : IDeviceLogProcessorFactory
        {
            public IDeviceLogProcessor Processor => new Ixnemex.ICP.Devicelog.IcpDevicelogBase();
        }
    }
}
