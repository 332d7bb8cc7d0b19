/*
 * Supplies the Modbus documentation extension and the byte decoder for embedded resources.
 * InternalDataFoundationResource wraps a zipped data foundation resource read from the assembly
 * that defines the project dialog view model type. ModbusDocumentationExtensionPoint resolves a
 * data foundation extension once in its constructor; on each documentation request it awaits the
 * resource and gives a generic loader two callbacks, one that lists documentation resource names
 * and one that reads a resource by name. CompressedResourceReader turns a stream into bytes. It
 * skips a header and reads an inverted flag byte, then optionally DES-decrypts and optionally
 * inflates into two shared static buffers.
 */
extern alias LFC100;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading.Tasks;

namespace Extensions
{
    // 047's helper, reached through the LFC100 alias of its reference (047 lets this assembly see its internals).
    using ByteArrayHolder = LFC100::Extensions.ByteArrayHolder;

    /// <summary>
    /// Adds no behaviour of its own; every call goes through the decorator base to the wrapped
    /// client.
    /// </summary>
    internal class InternalDataFoundationResource : Ixnemex.DataFoundation.DataFoundationResourceDecoratorBase
    {
        public InternalDataFoundationResource(Ixnemex.DataFoundation.IDataFoundationResource client)
            : base(client)
        {
        }

        public static InternalDataFoundationResource CreateFromInternalResource()
        {
            // The zipped resource is read from whichever assembly defines the type behind the
            // runtime handle, not from this one by name; its resource name comes from the embedded
            // string table at offset 387.
            return new InternalDataFoundationResource(new Ixnemex.DataFoundation.DataFoundationZippedResource(System.Type.GetTypeFromHandle(ProjectDialogViewModelHandle.GetProjectDialogViewModelHandle()).Assembly, EmbeddedStrings.DecodeString(387), PackageInfoHolder.PackageInfo));
        }
    }

    /// <summary>
    /// Exported through MEF under the Modbus extension contract, with the same ExtensionGuid as
    /// every other export in these files.
    /// </summary>
    [System.ComponentModel.Composition.Export(typeof(Ixnemex.Best.Common.Extension.IModbusExtensionPoint))]
    [System.ComponentModel.Composition.ExportMetadata("ExtensionGuid", "30A35D52-EDA5-4F1E-B688-3E19917E9C74")]
    internal class ModbusDocumentationExtensionPoint : Ixnemex.Best.Common.Extension.ModbusExtensionPointBase
    {
        /// <summary>
        /// Resolved once at construction and reused for every documentation request.
        /// </summary>
        private readonly DataFoundationExtension dataFoundationExtension;

        [System.ComponentModel.Composition.ImportingConstructor]
        public ModbusDocumentationExtensionPoint(Ixnemex.Best.Common.Extension.IExtensionManager extensionManager)
        {
            // The extension point is looked up with a key from the embedded string table at offset
            // 474, then cast to the concrete extension type.
            dataFoundationExtension = DataFoundationExtensionCaster.CastToDataFoundationExtension(extensionManager.GetDataFoundationExtensionPoint(EmbeddedStrings.DecodeString(474)));
        }

        /// <summary>
        /// Reports Modbus support unconditionally; no device or project state is checked.
        /// </summary>
        public override bool GetHasModbusCommunication()
        {
            return true;
        }

        /// <summary>
        /// The resource is awaited first and both lambdas capture it, so the loader can list
        /// ModbusDocumentation names and fetch each one by name, with an empty string as the first
        /// GetResource argument. The cast throws InvalidCastException during the loader's callback
        /// if the resource does not derive from the decorator base.
        /// </summary>
        public override async Task<IEnumerable<ValueTuple<string, byte[]>>> LoadModbusDocumentationAsync(string languageCode)
        {
            Ixnemex.CM_SW_01.DataFoundationResource resource = await dataFoundationExtension.GetDataFoundationResourceAsync();

            return Ixnemex.Best.Common.Modbus.ModbusDoc.GenericLoadModbusDocumentation(
                languageCode,
                () => Ixnemex.DataFoundation.DataFoundationResourceExtensions.GetResourceNames(resource, Ixnemex.DataFoundation.ResourceIdentifier.ModbusDocumentation),
                resourceName => ((Ixnemex.DataFoundation.DataFoundationResourceDecoratorBase)resource).GetResource("", resourceName));
        }
    }

    /// <summary>
    /// All state is static and the instance constructor does nothing; the two buffers are reused by
    /// every decode, and each decode rewinds the one it writes to.
    /// </summary>
    internal class CompressedResourceReader
    {
        /// <summary>
        /// Lock object for DecodeResourceBytesLocked, which serialises use of the shared buffers.
        /// </summary>
        private static readonly object syncRoot;

        /// <summary>
        /// Receives DES output when flag bit 2 is set.
        /// </summary>
        private static readonly MemoryStream decryptedStream;

        /// <summary>
        /// Receives inflated output when flag bit 8 is set; it reads from either the decrypted
        /// buffer or the raw input.
        /// </summary>
        private static readonly MemoryStream inflatedStream;

        static CompressedResourceReader()
        {
            decryptedStream = new MemoryStream(0);
            inflatedStream = new MemoryStream(0);
            syncRoot = new object();
        }

        public CompressedResourceReader()
        {
        }

        /// <summary>
        /// Parses the public key token from the assembly display name to use as a DES key. It
        /// returns ByteArrayHolder.Bytes when there is no token or the token is null, and it
        /// returns null on any exception, such as a name too short to hold 16 hex digits.
        /// </summary>
        private static byte[] GetPublicKeyToken(Assembly assembly)
        {
            try
            {
                string fullName = assembly.FullName;
                int index = fullName.IndexOf("PublicKeyToken=");
                if (index < 0)
                {
                    index = fullName.IndexOf("publickeytoken=");
                }
                if (index < 0)
                {
                    return ByteArrayHolder.Bytes;
                }

                // Both spellings searched have the same length, so this skip lands on the first
                // token character for either.
                index += "PublicKeyToken=".Length;
                // A token written as null starts with n, and it is treated the same as a missing
                // token.
                if (fullName[index] == 'n' || fullName[index] == 'N')
                {
                    return ByteArrayHolder.Bytes;
                }

                long token = long.Parse(fullName.Substring(index, 16), NumberStyles.HexNumber);
                byte[] tokenBytes = BitConverter.GetBytes(token);
                // For a token 0123456789abcdef, a little-endian GetBytes gives EF CD AB 89 67 45
                // 23 01, and the reversal restores the written order 01 23 45 67 89 AB CD EF.
                Array.Reverse(tokenBytes);
                return tokenBytes;
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Serialises decodes on syncRoot so concurrent callers do not interleave writes to the
        /// shared static buffers.
        /// </summary>
        internal static byte[] DecodeResourceBytesLocked(Stream stream)
        {
            lock (syncRoot)
            {
                return DecodeResourceBytes(97L, stream);
            }
        }

        /// <summary>
        /// Tries the locked decode first; on any exception it decodes again directly without taking
        /// the lock.
        /// </summary>
        internal static byte[] ReadWithFallback(long reserved, Stream stream)
        {
            try
            {
                return DecodeResourceBytesLocked(stream);
            }
            catch
            {
                return DecodeResourceBytes(97L, stream);
            }
        }

        /// <summary>
        /// The layout read here is three ignored bytes and one flag byte stored inverted. When
        /// decryption is flagged, an 8-byte IV, an 8-byte key and the ciphertext to the end of the
        /// stream follow. The stream must support Position and Length.
        /// </summary>
        internal static byte[] DecodeResourceBytes(long reserved, object source)
        {
            Stream input = StreamCaster.Cast(source);
            Stream current = input;
            // When neither flag is set, the cached stream's contents are returned; only if that
            // cache is null is the rest of the input read directly.
            MemoryStream result = MemoryStreamCache.CachedMemoryStream;

            // Runs three times, for i from 1 to 3, skipping the three header bytes.
            for (int i = 1; i < 4; i++)
            {
                input.ReadByte();
            }

            ushort flags = (ushort)input.ReadByte();
            // The flag is stored complemented: a stored 0xF5 inverts to 0xFF0A, which sets bit 2
            // (decrypt) and bit 8 (inflate). At end of stream ReadByte gives -1, which becomes
            // 0xFFFF and inverts to 0, so neither step runs.
            flags = (ushort)~flags;

            if ((flags & 2) != 0)
            {
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();

                byte[] iv = ByteArrayFactory.CreateByteArray(8);
                input.Read(iv, 0, 8);
                des.IV = iv;

                byte[] key = ByteArrayFactory.CreateByteArray(8);
                input.Read(key, 0, 8);

                bool keyIsEmpty = true;
                for (int i = 0; i < (int)ByteArrayLength.GetLength(key); i++)
                {
                    if (key[i] != 0)
                    {
                        keyIsEmpty = false;
                        break;
                    }
                }
                // An all-zero stored key means the key comes from the executing assembly's public
                // key token instead; if that lookup returns null, setting Key throws.
                if (keyIsEmpty)
                {
                    key = GetPublicKeyToken(Assembly.GetExecutingAssembly());
                }
                des.Key = key;

                decryptedStream.Position = 0L;
                ICryptoTransform decryptor = des.CreateDecryptor();
                int blockSize = decryptor.InputBlockSize;
                byte[] outputBlock = ByteArrayFactory.CreateByteArray(decryptor.OutputBlockSize);
                byte[] inputBlock = ByteArrayFactory.CreateByteArray(decryptor.InputBlockSize);

                int position = (int)input.Position;
                // Whole blocks are transformed only while more than one block remains, so the
                // padded last block always goes to TransformFinalBlock. With 24 ciphertext bytes,
                // the loop handles 16 and the final call gets 8.
                while (position + blockSize < input.Length)
                {
                    input.Read(inputBlock, 0, blockSize);
                    int written = decryptor.TransformBlock(inputBlock, 0, blockSize, outputBlock, 0);
                    decryptedStream.Write(outputBlock, 0, written);
                    position += blockSize;
                }

                int remaining = (int)(input.Length - position);
                input.Read(inputBlock, 0, remaining);
                byte[] finalBlock = decryptor.TransformFinalBlock(inputBlock, 0, remaining);
                decryptedStream.Write(finalBlock, 0, (int)ByteArrayLength.GetLength(finalBlock));

                // Inflation then reads the decrypted bytes rather than the raw input.
                current = decryptedStream;
                current.Position = 0L;
                result = decryptedStream;
            }

            if ((flags & 8) != 0)
            {
                inflatedStream.Position = 0L;
                DeflateStream inflater = new DeflateStream(current, CompressionMode.Decompress);
                // Reading stops at the first Read that returns less than the full 1000-byte
                // buffer, so a short read is taken as the end of the data.
                int bufferSize = 1000;
                byte[] buffer = ByteArrayFactory.CreateByteArray(bufferSize);
                int read;
                do
                {
                    read = inflater.Read(buffer, 0, bufferSize);
                    if (read > 0)
                    {
                        inflatedStream.Write(buffer, 0, read);
                    }
                }
                while (read >= bufferSize);
                result = inflatedStream;
            }

            if (result != null)
            {
                return result.ToArray();
            }

            // Reached only when no flag applied and the cache is null: the rest of the input,
            // after the flag byte, is returned unchanged.
            byte[] raw = ByteArrayFactory.CreateByteArray((int)(input.Length - input.Position));
            input.Read(raw, 0, (int)ByteArrayLength.GetLength(raw));
            return raw;
        }
    }
}
