/*
 * Registers the device password change window and holds the table of embedded strings that other
 * classes read by offset. The window extension only returns the window and view model types,
 * resolved from runtime type handles. EmbeddedStrings decodes one manifest resource when the type
 * is initialized and then serves length-prefixed UTF-16 strings from it.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;

namespace Extensions
{
    /// <summary>
    /// The WindowId metadata names the window this export answers for.
    /// </summary>
    [Export(typeof(IWindowExtensionPoint))]
    [ExportMetadata("WindowId", "CMSW01DevicePasswordChange")]
    [ExportMetadata("ExtensionGuid", "30A35D52-EDA5-4F1E-B688-3E19917E9C74")]
    internal class DevicePasswordChangeWindowExtension : Ixnemex.Best.Common.Extension.IWindowExtensionPoint
    {
        private string name;

        public DevicePasswordChangeWindowExtension()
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

        public System.Type GetWindowType()
        {
            return System.Type.GetTypeFromHandle(DevicePasswordDialogTypeHandle.GetTypeHandle());
        }

        public System.Type GetViewModelType()
        {
            return System.Type.GetTypeFromHandle(DevicePasswordViewModelHandle.GetDevicePasswordViewModelHandle());
        }
    }

    internal class EmbeddedStrings
    {
        /// <summary>
        /// Filled once by the static constructor; every DecodeString call indexes into it.
        /// </summary>
        internal static readonly byte[] encodedData;

        static EmbeddedStrings()
        {
            // The resource name is stored as Base64 text and converted to a UTF-8 string before
            // the lookup.
            byte[] nameBytes = System.Convert.FromBase64String("QkVTVC5DTS1TVy0wMSQ=");
            string resourceName = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
            System.IO.Stream resource = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
            // Decoded through CompressedResourceReader, so its header and flag layout applies to
            // this resource.
            encodedData = CompressedResourceReader.ReadWithFallback(97L, resource);
        }

        public EmbeddedStrings()
        {
        }

        /// <summary>
        /// Reads a length prefix at the offset, then that many bytes as UTF-16 text. A first byte
        /// below 0x80 is the length itself, 10xxxxxx gives 14 bits over two bytes, and 11xxxxxx
        /// gives 30 bits over four. For example, 0x81 0x04 gives 0x104, which is 260 bytes or 130
        /// characters.
        /// </summary>
        internal static string DecodeString(int offset)
        {
            int length;
            int first = encodedData[offset];
            if ((first & 0x80) == 0)
            {
                length = first;
                offset += 1;
            }
            else if ((first & 0x40) == 0)
            {
                length = ((first & ~0x80) << 8) | encodedData[offset + 1];
                offset += 2;
            }
            else
            {
                length = ((first & ~0xC0) << 24)
                    | (encodedData[offset + 1] << 16)
                    | (encodedData[offset + 2] << 8)
                    | encodedData[offset + 3];
                offset += 4;
            }

            if (length < 1)
            {
                return string.Empty;
            }

            string text = System.Text.Encoding.Unicode.GetString(encodedData, offset, length);
            // Interning makes repeated reads of one offset share a single string instance.
            return string.Intern(text);
        }
    }
}
