/*
 * Turns a resource stream into plain bytes: it skips three header bytes and reads a flag byte,
 * then may DES-decrypt the body using a key and IV read from the stream and Deflate-decompress the
 * result. Both steps write into two static MemoryStreams shared by every call, so ReadResource
 * serializes decoding under syncRoot. StringLookup feeds its string resource through
 * ReadResourceWithFallback.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;

namespace Ixnemex.Best.LFC201
{
    internal class ResourceDecryptor
    {
        #region Fields

        private static readonly object syncRoot;

        private static readonly MemoryStream decryptedStream;

        private static readonly MemoryStream decompressedStream;

        #endregion

        #region Constructors

        static ResourceDecryptor()
        {
            decryptedStream = new MemoryStream();
            decompressedStream = new MemoryStream();
            syncRoot = new object();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Parses the token out of the assembly's full name: 15 is the length of "PublicKeyToken=",
        /// a value starting with n ("null") yields null, and the 16 hex digits are parsed as a long
        /// and reversed into text order, so "0123456789abcdef" gives 01 23 ... EF on little-endian
        /// machines. Any parse failure returns null.
        /// </summary>
        private static byte[] GetPublicKeyToken(Assembly assembly)
        {
            try
            {
                var fullName = assembly.FullName;
                var index = fullName.IndexOf("PublicKeyToken=");
                if (index < 0)
                    index = fullName.IndexOf("publickeytoken=");
                if (index < 0)
                    return null;
                index += 15;
                if (fullName[index] == 'n' || fullName[index] == 'N')
                    return null;
                var hex = fullName.Substring(index, 16);
                var tokenValue = long.Parse(hex, NumberStyles.HexNumber);
                var tokenBytes = BitConverter.GetBytes(tokenValue);
                Array.Reverse(tokenBytes);
                return tokenBytes;
            }
            catch
            {
            }
            return null;
        }

        internal static byte[] ReadResource(Stream stream)
        {
            byte[] result;
            // The lock guards the static buffers that DecodeResource reuses.
            lock (syncRoot)
            {
                result = DecodeResource(0x61L, stream);
            }
            return result;
        }

        internal static byte[] ReadResourceWithFallback(long code, Stream stream)
        {
            try
            {
                return ReadResource(stream);
            }
            catch (System.Security.HostProtectionException)
            {
                // If the locked path throws HostProtectionException, decoding is retried with the
                // caller's code and without the lock.
                return DecodeResource(code, stream);
            }
        }

        internal static byte[] DecodeResource(long code, Stream stream)
        {
            var source = stream;
            MemoryStream result = null;

            for (int index = 1; index < 4; index++)
            {
                var number = stream.ReadByte();
            }

            var flags = (ushort)stream.ReadByte();
            // Flags are stored complemented, so a step runs when its bit is clear in the stored
            // byte: stored 0xF5 gives a low byte of 0x0A, selecting both decryption (2) and
            // decompression (8). At end of stream ReadByte returns -1, which complements to 0, so
            // the remaining bytes are returned raw.
            flags = (ushort)~flags;
            if ((flags & 2) != 0)
            {
                var des = new DESCryptoServiceProvider();
                var key = new byte[8];
                stream.Read(key, 0, 8);
                des.Key = key;
                var iv = new byte[8];
                stream.Read(iv, 0, 8);
                var ivIsEmpty = true;
                foreach (var ivByte in iv)
                {
                    if (ivByte != 0)
                    {
                        ivIsEmpty = false;
                        break;
                    }
                }
                // An all-zero IV is replaced by the executing assembly's public key token.
                if (ivIsEmpty) // For some obscure reason the IV is completely filled with zero's.
                {
                    iv = GetPublicKeyToken(Assembly.GetExecutingAssembly());
                }
                des.IV = iv;
                decryptedStream.Position = 0L;
                var decryptor = des.CreateDecryptor();
                var inputBlockSize = decryptor.InputBlockSize;
                var outputBuffer = new byte[decryptor.OutputBlockSize];
                var inputBuffer = new byte[decryptor.InputBlockSize];
                int outputBytesWritten;
                var position = (int)stream.Position;
                // The loop stops while one block is still left, so the last block goes to
                // TransformFinalBlock, which strips padding; with 8-byte blocks and a body from
                // position 20 to length 60, blocks at 20, 28, 36 and 44 are transformed here and
                // the block at 52 is passed to the final call.
                for (; position + inputBlockSize < stream.Length; position += inputBlockSize)
                {
                    stream.Read(inputBuffer, 0, inputBlockSize);
                    outputBytesWritten = decryptor.TransformBlock(inputBuffer, 0, inputBlockSize, outputBuffer, 0);
                    decryptedStream.Write(outputBuffer, 0, outputBytesWritten);
                }

                stream.Read(inputBuffer, 0, (int)(stream.Length - position));

                var finalBytes = decryptor.TransformFinalBlock(inputBuffer, 0, (int)(stream.Length - position));
                decryptedStream.Write(finalBytes, 0, finalBytes.Length);
                // Rewinding the decrypted buffer makes decompression read plaintext rather than
                // the original stream.
                source = decryptedStream;
                source.Position = 0L;
                result = decryptedStream;
            }
            if ((flags & 8) != 0)
            {
                decompressedStream.Position = 0L;
                var deflateStream = new System.IO.Compression.DeflateStream(source, System.IO.Compression.CompressionMode.Decompress);
                var bufferSize = 1000;
                var buffer = new byte[bufferSize];
                int bytesRead;
                do
                {
                    bytesRead = deflateStream.Read(buffer, 0, bufferSize);
                    if (bytesRead > 0)
                        decompressedStream.Write(buffer, 0, bytesRead);
                } while (bytesRead >= bufferSize);
                result = decompressedStream;
            }
            // Decompressed output wins over decrypted output because result is overwritten in that
            // order.
            if (result != null)
                return result.ToArray();

            var bytes = new byte[stream.Length - stream.Position];
            stream.Read(bytes, 0, (int)bytes.Length);
            return bytes;
        }

        #endregion
    }
}
