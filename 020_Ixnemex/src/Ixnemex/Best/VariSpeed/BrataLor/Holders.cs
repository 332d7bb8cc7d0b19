using System;
using System.IO;
using System.Resources;
using System.Windows.Media.Imaging;
using Ixnemex.Best.Common.UI.Dialogs;
using Ixnemex.Datalog;
using Ixnemex.Datalog.Decorators;

namespace Ixnemex.Best.VariSpeed.BrataLor
{
    /// <summary>
    /// The text passed as output key of the setup items; none unless one is set.
    /// </summary>
    internal sealed class TextHolder
    {
        internal static string Text;
    }

    /// <summary>
    /// The image the product choice falls back to when its own picture cannot be loaded.
    /// </summary>
    internal sealed class ImageHolder
    {
        internal static BitmapImage Image;
    }

    /// <summary>
    /// The version reported when the assembly name cannot be read.
    /// </summary>
    internal sealed class VersionHolder
    {
        internal static Version Version = new Version(0, 0);
    }

    /// <summary>
    /// Names under which the product selector puts its values in the project's context registry.
    /// </summary>
    internal static class LidId
    {
        internal const string Registers = ExtensionInfo.REGISTERS;
        internal const string Parameters = ExtensionInfo.PARAMETERS;
        internal const string LivelogAlarmDetectionDecoratorFactory = nameof(ILivelogAlarmDetectionDecoratorFactory);
    }

    /// <summary>
    /// The transfer window of this product: the common transfer dialog ...
    /// </summary>
    internal sealed class TransferDialogTypeAccessor
    {
        internal static RuntimeTypeHandle GetTypeHandle()
        {
            return typeof(TransferDialog).TypeHandle;
        }
    }

    /// <summary>
    /// ... with the view model that offers the auto-tune.
    /// </summary>
    internal sealed class ReferencedTypeAccessor
    {
        internal static RuntimeTypeHandle GetTypeHandle()
        {
            return typeof(AutoTuneTransferDialogViewModel).TypeHandle;
        }
    }

    /// <summary>
    /// Looks up the message texts of the device helper in the plug-in's strings; a key with no
    /// string is shown as it is.
    /// </summary>
    internal static class StringResExtension
    {
        internal static string LookUp(string key)
        {
            return Ixnemex.Best.VariSpeed.Properties.Resources.ResourceManager.GetString(key) ?? key;
        }
    }

    /// <summary>
    /// The strings of this assembly are kept in a hidden embedded table that is not shipped with
    /// the source. It is not decoded here: reading it reports that the table is absent.
    /// </summary>
    internal static class StreamHelper
    {
        internal static byte[] ReadResource(long key, Stream stream)
        {
            throw new InvalidOperationException("The hidden string table of this assembly is not part of this build.");
        }
    }
}
