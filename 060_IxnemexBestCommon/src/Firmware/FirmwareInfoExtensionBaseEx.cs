/*
 * Adds to the firmware info base a data foundation resource, typed by the generic parameter and
 * looked up by extension GUID.
 */
namespace Ixnemex.Best.Common.Firmware
{
    using Ixnemex.Best.Common.Extension;
    using Ixnemex.DataFoundation;
    using System;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;

    public class FirmwareInfoExtensionBaseEx<TDataFoundationResource> : FirmwareInfoExtensionBase where TDataFoundationResource : IDataFoundationResource
    {
        public FirmwareInfoExtensionBaseEx(IExtensionManager extensionManager, string extensionGuid)
        {
            // Nothing is fetched until Resource.Value is first read. Task.Run with .Result blocks
            // that reader until the async fetch completes. A failed fetch surfaces as an
            // AggregateException, and a wrong type as an InvalidCastException.
            this.Resource = new Lazy<TDataFoundationResource>(() => { return (TDataFoundationResource)Task.Run(async () => await extensionManager.GetDataFoundationExtensionPoint(extensionGuid).GetDataFoundationResourceAsync().ConfigureAwait(false)).Result; });
        }

        protected Lazy<TDataFoundationResource> Resource { get; }
    }
}
