using System;
using System.IO;
using Ixnemex.Best.Common.UI.Dialogs;

namespace Runtime.Helpers
{
    /// <summary>
    /// Small holders and casts the plug-in's files call (written from their callers).
    /// </summary>
    internal static class BitmapImageHolder
    {
        // No picture until the setup choice loads its own.
        internal static readonly System.Windows.Media.Imaging.BitmapImage Image = null;
    }

    internal static class StringValueHolder
    {
        // The setup choice has no output key.
        internal static readonly string Text = null;
    }

    internal static class MemoryStreamHolder
    {
        internal static readonly MemoryStream Buffer = null;
    }

    internal static class ByteArrayHolder
    {
        internal static readonly byte[] Bytes = null;
    }

    internal static class ExceptionHolder
    {
        // A successful attempt returns no exception.
        internal static readonly Exception Error = null;
    }

    internal static class StreamCast
    {
        internal static Stream As(object value) => value as Stream;
    }

    internal static class StringCast
    {
        internal static string As(object value) => value as string;
    }

    internal static class CTS602MappingLibraryTypeHandle
    {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(Tellaren.CTS602.Mapping.CTS602MappingLibrary).TypeHandle;
    }

    internal static class SimpleFirmwareUpdateDialogTypeHandle
    {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(SimpleFirmwareUpdateDialog).TypeHandle;
    }

    internal static class UnknownTypeHandle
    {
        // The view model of the firmware update window.
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(FirmwareUpdateDialogViewModel).TypeHandle;
    }
}
