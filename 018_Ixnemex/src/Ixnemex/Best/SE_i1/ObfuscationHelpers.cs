using System;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Dialogs;
using Ixnemex.DataFoundation;

namespace Ixnemex.Best.SE_i1
{
    /// <summary>
    /// The strings of this assembly are kept in a hidden embedded table that is not shipped with
    /// the source. It is not decoded here: a lookup reports that the table is absent.
    /// </summary>
    internal static class StringTable
    {
        internal static string ReadPackedString(int offset)
        {
            throw new InvalidOperationException("The hidden string table of this assembly is not part of this build (offset " + offset + ").");
        }
    }

    /// <summary>
    /// Name and guid of this product extension.
    /// </summary>
    internal static class ExtensionHelper
    {
        internal const string ExtensionGuid = "F43BE6C4-A705-4E57-BAFF-F9998801DC5D";
        internal const string DatalogExtensionName = "Datalog";
    }

    /// <summary>
    /// Names under which the project's context registry holds the mapping inputs (the names the
    /// other product plug-ins read them under).
    /// </summary>
    internal static class MappingConstants
    {
        internal const string LeLocParameterMappingContext = "LeLocParameterMappings";
        internal const string LeLocRegisterMappingContext = "LeLocRegisterMappings";
        internal const string TxmIdContext = "MappingLibraryIdentity";
    }

    internal static class ProjectPropertyNames
    {
        internal const string AllowAllRefrigerants = "AllowAllRefrigerants";
    }

    /// <summary>
    /// No message goes with the compressor selection dialog.
    /// </summary>
    internal static class MessageHolder
    {
        internal static readonly MessageBase Message = null;
    }

    /// <summary>
    /// The embedded data foundation carries no package information of its own.
    /// </summary>
    internal static class PackageInfoHolder
    {
        internal static readonly IPackageInfo Package = null;
    }

    /// <summary>
    /// A type of this assembly, whose embedded resources hold the data foundation archive.
    /// </summary>
    internal static class ViewTypeHandleProvider
    {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(EmbeddedDataFoundationResource).TypeHandle;
    }

    internal static class NewProjectDialogTypeHandleProvider
    {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(NewProjectDialog).TypeHandle;
    }

    internal static class LelocProductConfigCast
    {
        internal static Ixnemex.Leloc.DataProvider.LelocProductConfig AsLelocProductConfig(Ixnemex.Leloc.IProductConfig productConfig) => (Ixnemex.Leloc.DataProvider.LelocProductConfig)productConfig;
    }

    /// <summary>
    /// Formatter of the plain-number histogram buckets; null lets ParameterBucket format the value itself.
    /// </summary>
    internal static class NullableDoubleFormatterHolder
    {
        internal static readonly Func<double?, string> Formatter = null;
    }
}

namespace Ixnemex.Best.SE_i1
{
    /// <summary>
    /// Window ids of this product extension.
    /// </summary>
    internal static class WindowIds
    {
        internal const string TransferWindow = "F43BE6C4-A705-4E57-BAFF-F9998801DC5D";
    }
}
