using System.ComponentModel.Composition;
using System.IO;
using Ixnemex.Best.Common.Extension;

namespace Ixnemex.Best.SE_i1.DeviceLog
{
    /// <summary>
    /// Device log extension point whose log description comes from the product's data foundation:
    /// the derived extension opens it through the extension manager the host composes in.
    /// </summary>
    public abstract class DeviceLogBase : Ixnemex.SE_i1.Devicelog.DeviceLogBase
    {
        protected DeviceLogBase()
            : this(new DescriptionSource())
        {
        }

        private DeviceLogBase(DescriptionSource source)
            : base(source.Open)
        {
            source.Owner = this;
        }

        [Import(AllowDefault = true)]
        public IExtensionManager ExtensionManager { get; set; }

        public abstract Stream? DeviceLogResourceStream(IExtensionManager extensionManager);

        private sealed class DescriptionSource
        {
            public DeviceLogBase Owner;

            public Stream Open() => Owner.DeviceLogResourceStream(Owner.ExtensionManager);
        }
    }
}
