/*
 * Loads one embedded manifest resource into a byte array the first time ResourceStringTable is
 * used, then hands out strings from that array by byte offset.
 * EmbeddedResourceLoader.DecodeResource reads a small header from the stream. Depending on its
 * flags, it DES-decrypts the payload, inflates it, or does both, before returning the bytes. The
 * decrypt and inflate targets are static MemoryStreams shared by every call, so the normal path
 * decodes under a lock. ReadString then decodes a variable-length byte count followed by UTF-16
 * text at the offset it is given.
 */
using System;
using System.Text;
using System.Reflection;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using BEST.Alarms.Properties;

namespace App.Buffers
{
    /// <summary>
    /// The constructor ignores its argument, so applying this attribute stores no data.
    /// </summary>
    internal class AssemblyInfoAttribute : Attribute
    {

        /// <summary>
        /// AssemblyInfo Attribute
        /// </summary>
        public AssemblyInfoAttribute(String str) : base()
        {
        }
    }

    internal class ResourceStringTable
    {

        /// <summary>
        /// Runs once before the first ReadString call. It turns the constant into a resource name
        /// via Base64 and UTF-8, opens that manifest stream from the executing assembly and decodes
        /// it into resourceData.
        /// </summary>
        static ResourceStringTable()
        {
            if (null == resourceData)
            {
                string tmp = "QkVTVC5BbGFybXMk";
                byte[] encnf = Convert.FromBase64String(tmp);
                tmp = Encoding.UTF8.GetString(encnf, 0, encnf.Length);
                Stream rss = Assembly.GetExecutingAssembly().GetManifestResourceStream(tmp);
                resourceData = EmbeddedResourceLoader.LoadResourceSafe(0x61, rss);
            }
        }
        /// <summary>
        /// Every offset passed to ReadString indexes into this array.
        /// </summary>
        internal static readonly Byte[] resourceData;
        internal readonly int placeholder;

        public ResourceStringTable()
        {
        }

        /// <summary>
        /// Callers pass the offset of a length prefix, and the result is the text stored right
        /// after it. For example, a first byte of 0x05 has bit 7 clear, giving 5 bytes at offset+1.
        /// Bytes 0x81 0x02 have bit 7 set and bit 6 clear, giving ((0x01 &lt;&lt; 8) | 0x02) = 258
        /// bytes at offset+2. A first byte with both top bits set uses four bytes with those two
        /// bits masked off.
        /// </summary>
        internal static string ReadString(int position)
        {
            // 1 or 2 or 4 byte length coding
            int length = 0;
            if ((resourceData[position] & 0x80) == 0)
            {
                length = resourceData[position];
                position++;
            }
            else if ((resourceData[position] & 0x40) == 0)
            {
                length = ((((resourceData[position] & ~0x80) << 8) | resourceData[position + 1]));
                position = position + 2;
            }
            else
            {
                length = (((((resourceData[position] & ~0xC0) << 24)
                    | (resourceData[position + 1] << 16))
                    | (resourceData[position + 2] << 8))
                    | (resourceData[position + 3]));
                position = position + 4;
            }

            // A zero length returns the empty string without decoding anything.
            if (1 > length)
            {
                return string.Empty;
            }

            // The length counts bytes, not characters, so 258 bytes decode to 129 UTF-16
            // characters.
            string str = System.Text.Encoding.Unicode.GetString(resourceData, position, length);
            // Interning makes equal strings read from different offsets share a single instance.
            return string.Intern(str);
        }
    }

    internal class EmbeddedResourceLoader
    {
        private const int EncryptedFlag = 2;
        private const int CompressedFlag = 8;

        /// <summary>
        /// Guards the two shared buffers below while a decode is in progress.
        /// </summary>
        private static readonly object syncRoot;
        private static readonly MemoryStream decryptBuffer;
        private static readonly MemoryStream inflateBuffer;

        static EmbeddedResourceLoader()
        {
            decryptBuffer = StreamStore.CurrentStream;
            inflateBuffer = StreamStore.CurrentStream;
            decryptBuffer = new MemoryStream(0);
            inflateBuffer = new MemoryStream(0);
            syncRoot = new object();
        }

        /// <summary>
        /// Finds the token in the assembly's full name under either spelling and skips the
        /// 15-character label. A value starting with 'n' or 'N' yields EmptyBytes, and any
        /// exception yields null.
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
                    return EmptyBytesHolder.EmptyBytes;
                }
                index += 15;
                if ((fullName[index] == 'n') || (fullName[index] == 'N'))
                {
                    return EmptyBytesHolder.EmptyBytes;
                }
                string tokenText = fullName.Substring(index, 16);
                // The 16 hex digits become a long, for example "0123456789abcdef".
                long tokenValue = long.Parse(tokenText, System.Globalization.NumberStyles.HexNumber);
                byte[] tokenBytes = BitConverter.GetBytes(tokenValue);
                // On a little-endian host, reversing puts the bytes in the order the hex is
                // written, 01 23 ... ef.
                Array.Reverse(tokenBytes);
                return tokenBytes;
            }
            catch
            {
            }
            return null;
        }

        internal static byte[] LoadResourceSynchronized(Stream stream)
        {
            byte[] data;
            // Serializes decoding, because all callers write into the same static decrypt and
            // inflate buffers.
            lock (syncRoot)
            {
                data = DecodeResource(0x61, stream);
            }
            return data;
        }

        internal static byte[] LoadResourceSafe(long mode, Stream stream)
        {
            try
            {
                return LoadResourceSynchronized(stream);
            }
            catch
            {
                // If the locked attempt throws, DecodeResource is called again directly on the
                // same stream.
                return DecodeResource(0x61, stream);
            }
        }

        internal static byte[] DecodeResource(long mode, Object source)
        {
            Stream input = StreamCast.AsStream(source);
            Stream current = input;
            MemoryStream result = StreamStore.CurrentStream;
            // Discards the first three bytes of the stream.
            for (int i = 1; i < 4; ++i)
            {
                input.ReadByte();
            }
            ushort header = (ushort)input.ReadByte();
            // The flags are stored complemented. A stored byte 0xF5 becomes 0xFF0A, which has both
            // bit 2 (encrypted) and bit 8 (compressed) set.
            header = (ushort)~header;
            if ((header & EncryptedFlag) != 0)
            {
                // The 8-byte IV and then the 8-byte key are read straight from the stream after
                // the header.
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                byte[] iv = ByteBufferFactory.CreateBuffer(8);
                input.Read(iv, 0, 8);
                des.IV = iv;
                byte[] key = ByteBufferFactory.CreateBuffer(8);
                input.Read(key, 0, 8);
                bool keyIsEmpty = true;
                byte[] keyBytes = key;
                for (int index = 0; index < (int)BufferLength.GetLength(keyBytes); ++index)
                {
                    byte value = keyBytes[index];
                    if (value != 0)
                    {
                        keyIsEmpty = false;
                        break;
                    }
                }
                if (keyIsEmpty)
                {
                    // In this case the key from the stream is replaced by the executing assembly's
                    // public key token.
                    key = GetPublicKeyToken(Assembly.GetExecutingAssembly());
                }
                des.Key = key;
                decryptBuffer.Position = 0;
                ICryptoTransform decryptor = des.CreateDecryptor();
                int blockSize = decryptor.InputBlockSize;
                byte[] outputBlock = ByteBufferFactory.CreateBuffer(decryptor.OutputBlockSize);
                byte[] inputBlock = ByteBufferFactory.CreateBuffer(decryptor.InputBlockSize);
                int position = (int)input.Position;
                // Whole blocks are transformed only while more than one block's worth remains, and
                // the tail goes to TransformFinalBlock. With 8-byte blocks and 24 bytes left, the
                // loop handles 16 bytes and the final call handles the last 8.
                while (position + blockSize < input.Length)
                {
                    input.Read(inputBlock, 0, blockSize);
                    int written = decryptor.TransformBlock(inputBlock, 0, blockSize, outputBlock, 0);
                    decryptBuffer.Write(outputBlock, 0, written);
                    position += blockSize;
                }
                input.Read(inputBlock, 0, (int)(input.Length - position));
                byte[] finalBlock = decryptor.TransformFinalBlock(inputBlock, 0, (int)(input.Length - position));
                decryptBuffer.Write(finalBlock, 0, (int)BufferLength.GetLength(finalBlock));
                current = decryptBuffer;
                current.Position = 0;
                result = decryptBuffer;
            }
            if ((header & CompressedFlag) != 0)
            {
                inflateBuffer.Position = 0;
                // Reads from the decrypted buffer if decryption ran, otherwise straight from the
                // input stream.
                DeflateStream inflater = new DeflateStream(current, CompressionMode.Decompress);
                int chunkSize = 1000;
                byte[] chunk = ByteBufferFactory.CreateBuffer(chunkSize);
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
            if (result != null)
            {
                return result.ToArray();
            }

            // When result is null, the bytes left in the input stream are returned unchanged.
            byte[] remaining = ByteBufferFactory.CreateBuffer((int)checked(input.Length - input.Position));
            input.Read(remaining, 0, (int)BufferLength.GetLength(remaining));
            return remaining;
        }
    }

    /// <summary>
    /// Gives callers the runtime handle of AlarmDefs.
    /// </summary>
    internal sealed class TypeHandleProvider
    {
        internal static RuntimeTypeHandle GetAlarmDefsTypeHandle()
        {
            return typeof(AlarmDefs).TypeHandle;
        }
    }

    internal sealed class EmptyBytesHolder
    {
        /// <summary>
        /// GetPublicKeyToken returns this when the assembly name carries no token.
        /// </summary>
        internal static Byte[] EmptyBytes;
    }
}
