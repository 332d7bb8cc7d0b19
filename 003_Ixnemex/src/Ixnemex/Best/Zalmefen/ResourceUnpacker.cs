namespace Ixnemex.Best.Zalmefen
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.IO.Compression;
    using System.Reflection;
    using System.Security;
    using System.Security.Cryptography;
    using System.Text;

    internal class ResourceUnpacker
    {
        private static readonly object syncRoot;
        private static readonly int decryptCapacity;
        private static readonly int inflateCapacity;
        private static readonly MemoryStream decryptStream;
        private static readonly MemoryStream inflateStream;
        private static readonly byte reserved;

        static ResourceUnpacker()
        {
            decryptStream = default;
            inflateStream = default;
            decryptCapacity = int.MaxValue;
            inflateCapacity = int.MinValue;
            decryptStream = new MemoryStream(0);
            inflateStream = new MemoryStream(0);
            syncRoot = new object();
        }

        private static string GetAssemblyName(Assembly assembly)
        {
            string name = assembly.FullName;
            int index = name.IndexOf(',');
            if (index >= 0)
            {
                name = name.Substring(0, index);
            }
            return name;
        }

        private static byte[] GetPublicKeyToken(Assembly assembly)
        {
            try
            {
                string name = assembly.FullName;
                int index = name.IndexOf("PublicKeyToken=");
                if (index < 0)
                {
                    index = name.IndexOf("publickeytoken=");
                }
                if (index < 0)
                {
                    return null;
                }
                // Skips the 15 characters of "PublicKeyToken=". A value starting with 'n' is
                // "null", meaning the assembly is unsigned.
                index = index + 15;
                if (name[index] == 'n' || name[index] == 'N')
                {
                    return null;
                }
                // Sixteen hex digits give 8 bytes. Reversing the output of BitConverter turns its
                // little-endian bytes into the written order.
                string hex = name.Substring(index, 16);
                long value = long.Parse(hex, NumberStyles.HexNumber);
                byte[] token = BitConverter.GetBytes(value);
                Array.Reverse(token);
                return token;
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Serialises decoding because every call reuses the same shared decrypt and inflate
        /// buffers.
        /// </summary>
        internal static byte[] DecodeResourceLocked(Stream stream)
        {
            byte[] result;
            object lockObject;
            System.Threading.Monitor.Enter(lockObject = syncRoot);
            try
            {
                result = DecodeStream(97L, stream);
            }
            finally
            {
                System.Threading.Monitor.Exit(lockObject);
            }
            return result;
        }

        /// <summary>
        /// If taking the monitor is refused by host protection, it decodes without the lock
        /// instead.
        /// </summary>
        internal static byte[] UnpackResource(long seed, Stream stream)
        {
            try
            {
                return DecodeResourceLocked(stream);
            }
            catch (HostProtectionException )
            {
                return DecodeStream(97L, stream);
            }
        }

        /// <summary>
        /// The header is three ignored bytes, then a flags byte stored inverted. After inversion,
        /// bit 2 means DES-encrypted and bit 8 means deflate-compressed. If neither is set, the
        /// rest of the stream is returned as is.
        /// </summary>
        internal static byte[] DecodeStream(long seed, Stream stream)
        {
            Stream source = stream;
            MemoryStream result = null;
            int i;
            for (i = 1; i < 4; i++)
            {
                stream.ReadByte();
            }
            ushort flags = (ushort)stream.ReadByte();
            flags = (ushort)~flags;
            if ((flags & 2) != 0)
            {
                // Key and IV are the next 8 bytes each, read straight from the stream.
                var des = new DESCryptoServiceProvider();
                byte[] key = new byte[8];
                stream.Read(key, 0, 8);
                des.Key = key;
                byte[] iv = new byte[8];
                stream.Read(iv, 0, 8);
                bool ivIsEmpty = true;
                foreach (byte b in iv)
                {
                    if (b != 0)
                    {
                        ivIsEmpty = false;
                        break;
                    }
                }
                // An IV of only zero bytes is replaced by the assembly's public key token. This
                // makes the result depend on the signing of the containing assembly.
                if (ivIsEmpty)
                {
                    iv = GetPublicKeyToken(typeof(ResourceUnpacker).Assembly);
                }
                des.IV = iv;
                if (decryptStream == null)
                {
                    if (decryptCapacity == int.MaxValue)
                    {
                        decryptStream.SetLength(unchecked((int)stream.Length));
                    }
                    else
                    {
                        decryptStream.SetLength(decryptCapacity);
                    }
                }
                decryptStream.Seek(0L, SeekOrigin.Begin);
                ICryptoTransform decryptor = des.CreateDecryptor();
                int blockSize = decryptor.InputBlockSize;
                byte[] outputBlock = new byte[decryptor.OutputBlockSize];
                byte[] inputBlock = new byte[decryptor.InputBlockSize];
                int position = (int)stream.Position;
                // Stops while at least one partial or full block remains, so TransformFinalBlock
                // always gets the last block and can strip the padding.
                while (position + blockSize < stream.Length)
                {
                    stream.Read(inputBlock, 0, blockSize);
                    int written = decryptor.TransformBlock(inputBlock, 0, blockSize, outputBlock, 0);
                    decryptStream.Write(outputBlock, 0, written);
                    position = position + blockSize;
                }
                stream.Read(inputBlock, 0, (int)(stream.Length - position));
                byte[] finalBlock = decryptor.TransformFinalBlock(inputBlock, 0, (int)(stream.Length - position));
                decryptStream.Write(finalBlock, 0, finalBlock.Length);
                source = decryptStream;
                // Inflation, if flagged, reads the decrypted bytes from the start rather than the
                // raw stream.
                source.Seek(0L, SeekOrigin.Begin);
                result = decryptStream;
            }
            if ((flags & 8) != 0)
            {
                if (inflateStream == null)
                {
                    if (inflateCapacity == int.MinValue)
                    {
                        inflateStream.SetLength((int)source.Length * 2);
                    }
                    else
                    {
                        inflateStream.SetLength(inflateCapacity);
                    }
                }
                inflateStream.Seek(0L, SeekOrigin.Begin);
                var inflater = new DeflateStream(source, CompressionMode.Decompress);
                int chunkSize = 1000;
                byte[] buffer = new byte[chunkSize];
                int read;
                do
                {
                    read = inflater.Read(buffer, 0, chunkSize);
                    if (read > 0)
                    {
                        inflateStream.Write(buffer, 0, read);
                    }
                } while (read >= chunkSize);
                result = inflateStream;
            }
            if (result != null)
            {
                // ToArray copies only up to the stream's length.
                return result.ToArray();
            }
            byte[] remaining = new byte[stream.Length - stream.Position];
            stream.Read(remaining, 0, remaining.Length);
            return remaining;
        }
    }
}
