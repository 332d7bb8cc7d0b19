using System;
using Ixnemex.DataFoundation;

namespace Localization
{
    // Helpers that the files of this part call and that were not part of the source. The holders
    // stand for the null values the code assigns; the type handles name the types the callers pair
    // them with.

    /// <summary>
    /// The strings of this assembly are kept in a hidden embedded table that is not shipped with
    /// the source. It is not decoded here: a lookup reports that the table is absent.
    /// </summary>
    internal static class EmbeddedStringTable
    {
        internal static string DecodeString(int offset)
        {
            throw new InvalidOperationException("The hidden string table of this assembly is not part of this build (offset " + offset + ").");
        }
    }

    internal static class StringArrayFactory
    {
        internal static string[] CreateArray(int count)
        {
            return new string[count];
        }
    }

    internal static class StringHolder
    {
        internal static string CurrentString;
    }

    internal static class EventArgsHandlerHolder
    {
        internal static EventHandler<EventArgs> CurrentHandler;
    }

    internal static class ExceptionHolder
    {
        internal static Exception CurrentException;
    }

    internal static class StateProcessorHolder
    {
        internal static IStateProcessor CurrentStateProcessor;
    }

    internal static class PackageInfoHolder
    {
        internal static IPackageInfo CurrentPackageInfo;
    }

    internal static class NestedDialogTypeHandle
    {
        internal static RuntimeTypeHandle GetTypeHandle()
        {
            return typeof(EmbeddedDataFoundationResource).TypeHandle;
        }
    }

    internal static class EthernetDiscoverDialogTypeLookup
    {
        internal static RuntimeTypeHandle GetTypeHandle()
        {
            return typeof(Ixnemex.Best.VariPack.Discovery.EthernetDiscoverDialog).TypeHandle;
        }
    }

    internal static class EthernetDiscoverViewModelTypeHandle
    {
        internal static RuntimeTypeHandle GetTypeHandle()
        {
            return typeof(Ixnemex.Best.VariPack.Discovery.EthernetDiscoverDialogViewModel).TypeHandle;
        }
    }
}
