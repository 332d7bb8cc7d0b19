/*
 * Supplies the VariPack product's extension pieces: a setup choice tree with preloaded selection
 * images, and MEF exports for project-info preprocessing, string resources, transfer settings and
 * the transfer window. The static constructor loads both images once, before Choices first reads
 * them. The transfer window export pairs the shared transfer dialog view with the VariPack view
 * model, which adds the factory-settings option. All four exports carry the same ExtensionGuid
 * metadata value.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel.Composition;
using System.Windows.Media.Imaging;

using Ixnemex.Best.Common.Extension;
using Ixnemex.Core.Models;
using Ixnemex.IO;

namespace Localization
{
    internal static class SetupChoices
    {
        static BitmapImage notSelectedImage;
        static BitmapImage selectedImage;

        /// <summary>
        /// Runs once, before first use of SetupChoices. Only UriFormatException and IOException are
        /// swallowed. If either is thrown, any image not yet assigned stays null, and Choices then
        /// passes null where that image goes.
        /// </summary>
        static SetupChoices()
        {
            try
            {
                notSelectedImage = new BitmapImage(new Uri("pack://application:,,,/BEST.VariPack;V2.17.19.0;component/Resources/300x100/B1111A_varipack_not_selected.jpg", UriKind.Absolute));
                selectedImage = new BitmapImage(new Uri("pack://application:,,,/BEST.VariPack;V2.17.19.0;component/Resources/300x100/B1111A_varipack_vend_selected.png", UriKind.Absolute));
            }
            catch (UriFormatException)
            {
            }
            catch (System.IO.IOException)
            {
            }
        }

        /// <summary>
        /// Builds a new array on each read: one top-level product choice whose single child is the
        /// device choice, both keyed "B1111A_vend". The text arguments are lambdas, so resource
        /// lookups happen when the description calls them rather than here. The images are read
        /// from the static fields on every call.
        /// </summary>
        public static IEnumerable<Choice<SetupItemDescription, Guid>> Choices => new Choice<SetupItemDescription, Guid>[]{Choice.Create<SetupItemDescription, Guid>(new SetupItemDescription("TransferHMIDeviceProductVariPackFallback", () => Ixnemex.Best.VariPack.Properties.Resources.ChoiceProductVariPack, () => Ixnemex.Best.VariPack.Properties.Resources.ChoiceTypeProduct, null, () => Ixnemex.Best.VariPack.Properties.Resources.ChoiceProductGroup, notSelectedImage, false, false, StringHolder.CurrentString), "B1111A_vend", new Choice<SetupItemDescription, Guid>[]{Choice.Create<SetupItemDescription, Guid>(new SetupItemDescription("B1111A_vend", () => EmbeddedStringTable.DecodeString(34276), () => Ixnemex.Best.Common.Properties.Resources.ChoiceTypeProduct, null, () => Ixnemex.Best.VariPack.Properties.Resources.ChoiceDeviceVaripackDescription, selectedImage, false, false, StringHolder.CurrentString), "B1111A_vend", 1, new Guid("82d94b7eb-90eb-44ff-a7fd-1a98c745a724"), false)}, false)};
    }
}
namespace Ixnemex.Best.VariPack
{
    [Export(typeof(IProjectInfoExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "64D123C1-4034-4AEA-8BC7-6D8DE553F93B")]
    public class ProjectInfoExtensionPoint :  IProjectInfoExtensionPoint
    {
        public ProjectInfoExtensionPoint()
        {
        }

        public IProjectInfoPreprocessor GetProjectInfoPreprocessor()
        {
            return new Ixnemex.VARIPACK.ProjectInfo.ProjectInfoPreprocessor();
        }
    }
}
namespace Ixnemex.Best.VariPack
{
    [Export(typeof(IStringResourceExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "64D123C1-4034-4AEA-8BC7-6D8DE553F93B")]
    public class ResourceExtensionPoint :  IStringResourceExtensionPoint
    {
        public ResourceExtensionPoint()
        {
        }

        public System.Collections.Immutable.ImmutableArray<System.Resources.ResourceManager> GetResourceManagers()
        {
            // The immutable array keeps the list order: VariPack resources first, then graphs,
            // then shared.
            var array = (new List<System.Resources.ResourceManager>{Ixnemex.Best.VariPack.Properties.Resources.ResourceManager, Ixnemex.Best.Graphs.Properties.Resources.ResourceManager, Ixnemex.Best.Shared.Resources.Properties.Resources.ResourceManager}).ToImmutableArray<System.Resources.ResourceManager>();
            return array;
        }
    }
}
namespace Ixnemex.Best.VariPack
{
    [Export(typeof(ITransferExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "64D123C1-4034-4AEA-8BC7-6D8DE553F93B")]
    public class TransferExtensionPoint :  ITransferExtensionPoint
    {
        readonly string windowId;

        readonly HashSet<string> userValuesToClearOnTransfer;

        public TransferExtensionPoint()
        {
            windowId = "64E0CA1F-75FA-4EC2-B2CB-A04A6F72231A";
            // The default string comparer makes lookups ordinal and case-sensitive, and duplicates
            // would collapse. The same set instance is returned on every read, so changes made by
            // a caller persist.
            userValuesToClearOnTransfer = new HashSet<string>(new string[]{"device_address_plus2", "device_address", "system_device_address_plus1"});
        }

        public string WindowId => windowId;

        public HashSet<string> UserValuesToClearOnTransfer => userValuesToClearOnTransfer;

        public Best.Common.Extension.ICommissioningDataTransferHandler CommissioningDataTransferHandler
        {
            get
            {
                // No commissioning-data handler is provided, so callers always get null.
                return null;
            }
        }

        /// <summary>
        /// Accepts every parameter set without inspecting it. The problems output is null rather
        /// than an empty sequence, so callers must check it before enumerating.
        /// </summary>
        public bool ValidateUserValues(IEnumerable<Parameter> parameters, out IEnumerable<string> problems)
        {
            problems = null;
            return true;
        }
    }
}
namespace Ixnemex.Best.VariPack
{
    [Export(typeof(IWindowExtensionPoint))]
    [ExportMetadata("WindowId", "D083F0E7-66A5-4B06-8661-AC8A9C19B108")]
    [ExportMetadata("ExtensionGuid", "64D123C1-4034-4AEA-8BC7-6D8DE553F93B")]
    public class TransferWindowExtensionPoint :  IWindowExtensionPoint
    {
        string name;

        public TransferWindowExtensionPoint()
        {
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public Type GetWindowType()
        {
            return typeof(Ixnemex.Best.Common.UI.Dialogs.TransferDialog);
        }

        public Type GetViewModelType()
        {
            // Pairs the common TransferDialog window with VariPackTransferDialog, so the dialog
            // gets the VariPack-specific product setting and OK handling.
            return typeof(Localization.VariPackTransferDialog);
        }
    }
}
