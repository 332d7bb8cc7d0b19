namespace CondensingUnit
{
    using System;
    using System.IO;
    using Ixnemex.Best.Common.Extension;

    internal static class DataFoundationExtensionCastHelper
    {
        internal static DataFoundationExtension Cast(IDataFoundationExtensionPoint extensionPoint) => (DataFoundationExtension)extensionPoint;
    }

    /// <summary>
    /// Reader of the protected string table of this assembly. The table's encoding is not part of
    /// the source, and no decoder is written here: every read fails.
    /// </summary>
    internal static class ResourceDecoder
    {
        internal static byte[] TryDecode(int key, Stream resourceStream)
        {
            throw new InvalidOperationException("The hidden string table of this assembly is not available.");
        }
    }

    internal static class MappingLibraryTypeHelper
    {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(global::Ixnemex.ZALMEFEN.LHV6.ZALMEFENLHV6MappingLibrary).TypeHandle;
    }
}

namespace AddIn
{
    internal static class Addin
    {
        internal static class WindowIds
        {
            /// <summary>
            /// The window id of the transfer of this product (no product window is opened for it).
            /// </summary>
            internal const string ZalmefenLHV6 = "ZalmefenLHV6";
        }
    }
}
