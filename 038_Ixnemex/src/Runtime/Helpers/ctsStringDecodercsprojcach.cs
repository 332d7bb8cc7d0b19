/*
 * Loads an embedded resource into a byte table when the types are first used, serves interned
 * strings from it by byte offset, and registers CTS602 firmware extensions with the host through
 * MEF exports. StringDecoder's static constructor opens the resource and passes its stream to
 * ResourceDecompressor. ResourceDecompressor skips a header, reads a flag byte and, depending on
 * that byte, DES-decrypts and then inflates the rest. The firmware info, XModem update and dialog
 * types read their fixed text through DecodeString, so the first such read triggers the load. The
 * TRACE define keeps the Trace.WriteLine call in Retry active.
 */
#define TRACE

using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Threading.Tasks;
using System.Windows;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Firmware;
using Ixnemex.Best.Common.Utilities;
// using Ixnemex.Best.Common.ViewModels; (namespace declared nowhere in the suite)
using Ixnemex.LePack;
using Ixnemex.Best.Common.Properties;
using Ixnemex.Common.Collections;
using Ixnemex.Common.Logging;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.Best.Common.Extension;
using Microsoft.Extensions.Logging;
using Ixnemex.Best.Common.Models;
using System.Text;

namespace Runtime.Helpers
{
    internal class StringDecoder
    {
        internal static readonly byte[] PackedData;
        internal readonly int Marker;

        /// <summary>
        /// Runs once, before the first DecodeString call. Any exception that escapes it makes every
        /// later use of StringDecoder throw TypeInitializationException.
        /// </summary>
        static StringDecoder()
        {
            if (PackedData == null)
            {
                string s = "QkVTVC5DVFM2MDIk";
                byte[] bytes = Convert.FromBase64String(s);
                s = Encoding.UTF8.GetString(bytes, 0, bytes.Length);
                // GetManifestResourceStream returns null when no resource of that name is embedded
                // in the executing assembly.
                System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(s);
                PackedData = ResourceDecompressor.ReadPayload(97L, stream);
            }
        }

        /// <summary>
        /// Reads a big-endian length prefix of 1, 2 or 4 bytes at the given offset, chosen by the
        /// two top bits of its first byte. It then decodes that many following bytes as UTF-16LE
        /// text.
        /// </summary>
        internal static string DecodeString(int index)
        {
            int length = 0;
            // Top bit clear gives a one-byte length of 0 to 127; for example, 0x1A means 26 bytes,
            // which is 13 characters.
            if ((PackedData[index] & 128) == 0)
            {
                length = PackedData[index];
                index++;
            }
            else if ((PackedData[index] & 64) == 0)
            {
                // -128 - 1 is -129, a mask that clears bit 7, so with bit 6 already clear six bits
                // remain. For example, 0x81 0x2C gives (0x01 << 8) | 0x2C = 300.
                length = (PackedData[index] & -128 - 1) << 8;
                length |= PackedData[index + 1];
                index += 2;
            }
            else
            {
                // -192 - 1 is -193, a mask that clears bits 6 and 7, leaving a 30-bit length. For
                // example, 0xC0 0x01 0x00 0x00 gives 65536.
                length = (PackedData[index] & -192 - 1) << 24;
                length |= PackedData[index + 1] << 16;
                length |= PackedData[index + 2] << 8;
                length |= PackedData[index + 3];
                index += 4;
            }
            // A zero length returns Empty without reading any text bytes.
            if (length < 1)
            {
                return string.Empty;
            }
            else
            {
                string s = Encoding.Unicode.GetString(PackedData, index, length);
                // Interning makes calls that decode equal text return the same string instance.
                return string.Intern(s);
            }
        }
    }

    /// <summary>
    /// Reports one current firmware version from the table and nothing else. Both version lists are
    /// empty, and both stream getters return null.
    /// </summary>
    [Export(typeof(IFirmwareInfoExtensionPoint)), ExportMetadata("ExtensionGuid", "13534AEE-748B-467D-9D3F-A66165D93F22")]
    internal class FirmwareInfoExtension : FirmwareInfoExtensionBase, IFirmwareInfoLePacExtensionPoint, IFirmwareInfoFWExtensionPoint
    {
        [ImportingConstructor]
        public FirmwareInfoExtension(IExtensionManager extensionManager)
        {
        }

        public IEnumerable<string> ReleaseNoteVersions { get { return new List<string>(); } }

        public IEnumerable<string> FirmwareVersions { get { return new List<string>(); } }

        public string CurrentFirmwareVersion { get { return StringDecoder.DecodeString(754); } }

        public System.IO.Stream GetReleaseNote(string version, string languageExtension)
        {
            return null;
        }

        public System.IO.Stream FirmwareResourceStream(string version)
        {
            return null;
        }

        public LePackApplicationId DefaultApplicationId { get { return LePackApplicationId.CTS602; } } // "Application": the CTS602 application id of 023

        public LePackHardwareId DefaultHardwareId { get { return LePackHardwareId.None; } } // "Lpc11xx": 023 names no such board

        /// <summary>
        /// The lookup always receives the empty ReleaseNoteVersions list, so its result depends
        /// only on FirmwareUtility's handling of that list and lepVersionStr.
        /// </summary>
        public string GetVersionNumber(string lepVersionStr, string lepFileName)
        {
            return FirmwareUtility.GetVersionNumber(ReleaseNoteVersions, lepVersionStr);
        }
    }

    [Export(typeof(IFirmwareUpdateExtensionPoint)), ExportMetadata("ExtensionGuid", "13534AEE-748B-467D-9D3F-A66165D93F22")]
    internal class XModemFirmwareUpdateExtension : FirmwareUpdateXModemExtensionPointBase
    {
        [ImportingConstructor]
        public XModemFirmwareUpdateExtension(IExtensionManager extensionManager)
        {
            // Both base-class switches are set in the constructor, so they hold from the moment
            // MEF creates the part.
            LegacyXModemSpeed = true;
            WaitForComPort = true;
        }

        public override string WindowId { get { return StringDecoder.DecodeString(769); } }

        public override string XmodemFileReceiveCommandRegisterName { get { return StringDecoder.DecodeString(810); } }

        public override double XmodemFileReceiveCommandValue { get { return 1; } }

        public override string ReadFirmwareVersionNumber(IDeviceManager deviceManager)
        {
            // Reads one named value from the device manager, takes it from the returned dictionary
            // under the same name, and converts it with StringCast.As.
            return StringCast.As(DicitionaryEx.GetValue<string, object>(deviceManager.ReadValues(new[] { StringDecoder.DecodeString(839) }, true), StringDecoder.DecodeString(839)));
        }
    }

    [Export(typeof(IWindowExtensionPoint)), ExportMetadata("ExtensionGuid", "13534AEE-748B-467D-9D3F-A66165D93F22"), ExportMetadata("WindowId", "CTS602FirmwareUpdate")]
    internal class FirmwareUpdateWindowExtension : IWindowExtensionPoint
    {
        string name;

        public FirmwareUpdateWindowExtension()
        {
        }

        public string Name { get { return name; } set { name = value; } }

        public Type GetWindowType()
        {
            // Both window and view-model types are resolved from runtime type handles rather than
            // named directly.
            return Type.GetTypeFromHandle(SimpleFirmwareUpdateDialogTypeHandle.GetTypeHandle());
        }

        public Type GetViewModelType()
        {
            return Type.GetTypeFromHandle(UnknownTypeHandle.GetTypeHandle());
        }
    }

    /// <summary>
    /// Two shared MemoryStreams hold the decrypted and inflated output, and a lock guards their
    /// reuse. Callers receive a copy made by ToArray, not the buffers themselves.
    /// </summary>
    internal class ResourceDecompressor
    {
        static readonly object syncRoot;
        static readonly int decryptCapacity = Int32.MaxValue;
        static readonly int inflateCapacity = Int32.MinValue;
        static readonly System.IO.MemoryStream decryptBuffer = MemoryStreamHolder.Buffer;
        static readonly System.IO.MemoryStream inflateBuffer = MemoryStreamHolder.Buffer;

        /// <summary>
        /// Static field initialisers run before this body, so these assignments replace the holder
        /// values and leave neither buffer null.
        /// </summary>
        static ResourceDecompressor()
        {
            decryptBuffer = new System.IO.MemoryStream(0);
            inflateBuffer = new System.IO.MemoryStream(0);
            syncRoot = new object();
        }

        /// <summary>
        /// Parses the 16 hex digits after the token marker in the assembly's full name and returns
        /// them as 8 bytes in written order. Reversing BitConverter's little-endian output restores
        /// that order; for example, b77a5c561934e089 yields b7 7a 5c 56 19 34 e0 89.
        /// </summary>
        static byte[] GetPublicKeyToken(System.Reflection.Assembly assembly)
        {
            try
            {
                string s = assembly.FullName;
                int index = s.IndexOf("PublicKeyToken=");
                if (index < 0)
                {
                    index = s.IndexOf("publickeytoken=");
                }
                if (index < 0)
                {
                    return ByteArrayHolder.Bytes;
                }
                // 15 is the length of the marker text including '='.
                index += 15;
                // A token written as null takes the holder's bytes instead of being parsed.
                if (s[index] == 'n' || s[index] == 'N')
                {
                    return ByteArrayHolder.Bytes;
                }
                string hex = s.Substring(index, 16);
                long token = long.Parse(hex, System.Globalization.NumberStyles.HexNumber);
                byte[] bytes = BitConverter.GetBytes(token);
                Array.Reverse(bytes);
                return bytes;
            }
            catch
            {
            }
            // Reached on any parse or index failure; the caller assigns this result directly to
            // des.Key.
            return null;
        }

        /// <summary>
        /// Holds the lock because both output buffers are static and shared between calls.
        /// </summary>
        internal static byte[] ReadPayloadSynchronized(System.IO.Stream stream)
        {
            byte[] result;
            lock (syncRoot)
            {
                result = ReadPayloadCore(97L, stream);
            }
            return result;
        }

        /// <summary>
        /// On any failure, the read is retried once without the lock, on the same stream from
        /// wherever its position was left.
        /// </summary>
        internal static byte[] ReadPayload(long marker, System.IO.Stream stream)
        {
            try
            {
                return ReadPayloadSynchronized(stream);
            }
            catch
            {
                return ReadPayloadCore(97L, stream);
            }
        }

        /// <summary>
        /// Expects three ignored header bytes, then one flag byte stored inverted. Flag 2 adds an
        /// 8-byte IV and an 8-byte key ahead of DES ciphertext. Flag 8 means the data at that point
        /// is deflate-compressed.
        /// </summary>
        internal static byte[] ReadPayloadCore(long marker, object source)
        {
            System.IO.Stream input = StreamCast.As(source);
            System.IO.Stream current = input;
            System.IO.MemoryStream result = MemoryStreamHolder.Buffer;
            int skip;
            // Runs for skip values 1, 2 and 3, consuming three bytes.
            for (skip = 1; skip < 4; skip++)
            {
                int skipped = input.ReadByte();
            }
            ushort flags = (ushort)input.ReadByte();
            // For example, a stored 0xF5 becomes ~0x00F5 = 0xFF0A, which sets bits 2 and 8, so
            // both stages run. End of stream reads -1, which becomes 0 after inversion, so no
            // stage runs.
            flags = (ushort)~flags;
            if ((flags & 2) != 0)
            {
                var des = new System.Security.Cryptography.DESCryptoServiceProvider();
                byte[] iv = new byte[8];
                int ivRead = input.Read(iv, 0, 8);
                des.IV = iv;
                byte[] key = new byte[8];
                int keyRead = input.Read(key, 0, 8);
                bool keyEmpty = true;
                byte[] keyBytes = key;
                for (int k = 0; k < keyBytes.Length; k++)
                {
                    byte b = keyBytes[k];
                    if (b != 0)
                    {
                        keyEmpty = false;
                        break;
                    }
                }
                // When every key byte read is zero, the key is taken from GetPublicKeyToken
                // instead.
                if (keyEmpty)
                {
                    key = GetPublicKeyToken(System.Reflection.Assembly.GetExecutingAssembly());
                }
                des.Key = key;
                if (decryptBuffer == null)
                {
                    if (decryptCapacity == int.MaxValue)
                    {
                        decryptBuffer.Capacity = (int)input.Length;
                    }
                    else
                    {
                        decryptBuffer.Capacity = decryptCapacity;
                    }
                }
                // Rewinds the shared buffer so this call's output is written from offset 0.
                decryptBuffer.Position = 0L;
                var decryptor = des.CreateDecryptor();
                int inputBlockSize = decryptor.InputBlockSize;
                int outputBlockSize = decryptor.OutputBlockSize;
                byte[] outputBlock = new byte[decryptor.OutputBlockSize];
                byte[] inputBlock = new byte[decryptor.InputBlockSize];
                int position = (int)input.Position;
                // Whole blocks are fed only while more bytes lie beyond them, so the last block
                // always goes to TransformFinalBlock. For example, with position 20 and length 44,
                // blocks start at 20 and 28, and the final 8 bytes start at 36.
                while ((position + inputBlockSize) < input.Length)
                {
                    int blockRead = input.Read(inputBlock, 0, inputBlockSize);
                    int written = decryptor.TransformBlock(inputBlock, 0, inputBlockSize, outputBlock, 0);
                    decryptBuffer.Write(outputBlock, 0, written);
                    position += inputBlockSize;
                }
                int lastRead = input.Read(inputBlock, 0, (int)(input.Length - position));
                byte[] finalBlock = decryptor.TransformFinalBlock(inputBlock, 0, (int)(input.Length - position));
                decryptBuffer.Write(finalBlock, 0, finalBlock.Length);
                // Rewinds the plaintext so the inflate stage reads it from the start.
                current = decryptBuffer;
                current.Position = 0L;
                result = decryptBuffer;
            }
            // When decryption did not run, the deflate stream reads straight from the input after
            // the flag byte.
            if ((flags & 8) != 0)
            {
                if (inflateBuffer == null)
                {
                    if (inflateCapacity == int.MinValue)
                    {
                        inflateBuffer.Capacity = (int)current.Length * 2;
                    }
                    else
                    {
                        inflateBuffer.Capacity = inflateCapacity;
                    }
                }
                inflateBuffer.Position = 0L;
                var inflater = new System.IO.Compression.DeflateStream(current, System.IO.Compression.CompressionMode.Decompress);
                int chunkSize = 1000;
                byte[] chunk = new byte[chunkSize];
                int read;
                do
                {
                    read = inflater.Read(chunk, 0, chunkSize);
                    if (read > 0)
                    {
                        inflateBuffer.Write(chunk, 0, read);
                    }
                } while (read >= chunkSize);
                result = inflateBuffer;
            }
            // result starts as MemoryStreamHolder.Buffer. When neither flag is set, that initial
            // value decides whether the raw copy below runs.
            if (result != null)
            {
                return result.ToArray();
            }
            // Raw path: copies every byte after the flag byte.
            var remaining = new byte[(input.Length - input.Position)];
            int remainingRead = input.Read(remaining, 0, remaining.Length);
            return remaining;
        }
    }

    class FirmwareUpdateDialogViewModel : SimpleFirmwareUpdateDialogViewModel
    {
        static Microsoft.Extensions.Logging.ILogger logger = ApplicationLogging.CreateLogger(StringDecoder.DecodeString(996));

        static string FirmwareTargetDir { get { return System.IO.Path.Combine(BestConstants.FirmwareTargetBaseDir, StringDecoder.DecodeString(333)); } }

        public FirmwareUpdateDialogViewModel(Ixnemex.Best.Common.UI.Services.IDataService dataService, IProjectContextProvider projectContextProvider, IExtensionManager extensionManager, ILanguageService languageService)
            : base(dataService, projectContextProvider, extensionManager, languageService)
        {
        }

        /// <summary>
        /// Runs action up to attempts times, waiting between tries, and returns the final exception
        /// instead of throwing it. For example, with attempts 3 and every try failing, there are
        /// two delays, trace lines report 2 then 1, and the third failure is returned.
        /// </summary>
        static Exception Retry(Action action, int attempts, int delayMilliseconds)
        {
            // Zero or negative attempts throw before the action runs.
            if (attempts <= 0)
            {
                throw new InvalidOperationException(StringDecoder.DecodeString(870));
            }
            try
            {
                action();
                return ExceptionHolder.Error;
            }
            catch when (attempts > 1)
            {
                // Wait blocks the calling thread for the whole delay.
                Task.Delay(delayMilliseconds).Wait();
                System.Diagnostics.Trace.WriteLine(string.Format(StringDecoder.DecodeString(939), attempts - 1));
                return Retry(action, attempts - 1, delayMilliseconds);
            }
            catch (Exception ex)
            {
                return ex;
            }
        }
    }
}
