/*
 * Turns a framed byte stream into its payload. After a short header it reads an options byte,
 * optionally DES-decrypts the rest, optionally inflates the result, and returns the bytes.
 * Decrypted and inflated data are built in two static MemoryStreams that are cleared and reused on
 * each call, which is why DecodeSynchronized wraps the work in a static lock. DecodeWithFallback
 * tries the locked path first and, on any exception, calls DecodePayload again on the same stream
 * object without the lock.
 */
using System;
using System.IO.Compression;
using System.IO;
using System.Security.Cryptography;
using System.Reflection;

namespace LanvozoExtensions
{
    class PayloadDecoder
    {
        /// <summary>
        /// Guards the two shared streams below, and only DecodeSynchronized takes it.
        /// </summary>
        private static readonly object myLock;

        // Static decryption stream.
        private static readonly MemoryStream fsDecryptStream;
        // Static uncompress stream.
        private static readonly MemoryStream uncompressBlockStream;

        static PayloadDecoder()
        {
            fsDecryptStream = null;
            uncompressBlockStream = null;

            fsDecryptStream = new MemoryStream();
            uncompressBlockStream = new MemoryStream();
            myLock = new Object();
        }

        const long BLOCK_SPLIT_SIZE = 97L;

        /// <summary>
        /// Derive an 8-byte key from the assembly's public key token by reversing it.
        /// </summary>
        /// <param name="assembly"></param>
        /// <returns></returns>
        private static byte[] GetAssemblyKey(Assembly assembly)
        {
            try
            {
                var name = assembly.FullName;
                // Looks for the token label in the usual casing, then in lower case, and returns
                // null if the name has neither.
                var tokenPos = name.IndexOf("PublicKeyToken=");
                if (tokenPos < 0)
                    tokenPos = name.IndexOf("publickeytoken=");
                if (tokenPos < 0)
                    return null;

                // Both spellings have the same length, so one offset works. A value starting with
                // n, as in PublicKeyToken=null for an unsigned assembly, returns null.
                tokenPos += "PublicKeyToken=".Length;
                if (name[tokenPos] == 'n' || name[tokenPos] == 'N')
                    return null;
                // The 16 hex digits are parsed as one 64-bit number, and BitConverter emits its
                // bytes in machine order. On a little-endian machine, a token 0011223344556677
                // gives 77 66 … 00, and the reversal restores 00 11 … 77.
                var token = name.Substring(tokenPos, 16);
                long tokenNumeric = Int64.Parse(token, System.Globalization.NumberStyles.HexNumber);
                var key = BitConverter.GetBytes(tokenNumeric);
                Array.Reverse(key);
                return key;
            }
            catch { }
            // Any failure, such as a name too short to hold 16 digits after the label, also ends
            // here with null.
            return null;
        }

        // Provide locking for 'fsDecryptStream' manipulations and reuse rather than allocation.
        internal static byte[] DecodeSynchronized(Stream myStream)
        {
            byte[] temp;
            // The lock spans the whole decode because DecodePayload clears and refills the shared
            // static streams before copying them out with ToArray.
            lock (myLock)
            {
                temp = DecodePayload(BLOCK_SPLIT_SIZE, myStream);
            }
            return temp;
        }

        internal static byte[] DecodeWithFallback(long blockSplitSize, Stream myStream)
        {
            try
            {
                return DecodeSynchronized(myStream);
            }
            catch
            {
                // Retry without lock.
                return DecodePayload(BLOCK_SPLIT_SIZE, myStream);
            }
        }

        internal static byte[] DecodePayload(long blockSplitSize, object blockData)
        {
            // The argument is cast with as, so anything that is not a Stream becomes null and the
            // first ReadByte throws.
            Stream myStream = blockData as Stream;
            Stream lastStreamToRead = myStream;
            MemoryStream streamToReturn = null;

            // Skip the header bytes.
            for (int i = 1; i < 4; i++)
            {
                // The loop runs for i = 1, 2, 3, so three bytes are dropped and the options byte
                // read next is the fourth.
                int temp = myStream.ReadByte();
            }

            // Read the boundary options.  We will use these to determine what operations
            // to do on the data.
            ushort options = (ushort)myStream.ReadByte();
            // Flags are stored inverted. A stored 0xF5 becomes 0xFF0A, which sets both 0x02
            // (encrypted) and 0x08 (compressed). At end of stream, ReadByte gives -1, which
            // inverts to 0, so no flag is set.
            options = (ushort)~options;

            if ((options & 0x02) != 0)
            {  // test the encrypted marker.
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();

                // Read the initialization vector.
                byte[] vector = new byte[8];
                // When encrypted, an 8-byte IV follows the options byte, then an 8-byte key, then
                // ciphertext to the end of the stream.
                int temp2 = myStream.Read(vector, 0, 8);

                // Set the IV.
                des.IV = vector;

                // Read the key.
                byte[] encryptKey = new byte[8];
                int temp3 = myStream.Read(encryptKey, 0, 8);

                // Verify the key.  If it is zero, the key is derived from the executing assembly.
                bool zeroKey = true;

                foreach (byte theByte in encryptKey)
                {
                    if (theByte != 0)
                    {
                        zeroKey = false;
                        break;
                    }
                }

                // Test for a zero key.
                if (zeroKey)
                {
                    encryptKey = GetAssemblyKey(Assembly.GetExecutingAssembly());
                }
                des.Key = encryptKey;

                // Clears leftover plaintext from the previous call before writing new output.
                fsDecryptStream.Position = 0;
                fsDecryptStream.SetLength(0);

                ICryptoTransform cryptTransform = des.CreateDecryptor();

                int inputSize = cryptTransform.InputBlockSize;
                int outputSize = cryptTransform.OutputBlockSize;

                // Use separate buffers for input and output.
                byte[] outArr = new byte[cryptTransform.OutputBlockSize];
                byte[] inArr = new byte[cryptTransform.InputBlockSize];

                int start = (int)myStream.Position;

                // Whole 8-byte blocks are transformed while more than one block remains, and the
                // last 1 to 8 bytes go to TransformFinalBlock, which also removes padding. For
                // example, with a length of 60 and start 20, the loop handles four blocks up to
                // start 52, leaving 8 bytes for the final call.
                while (start + inputSize < myStream.Length)
                {
                    int tempRead1 = myStream.Read(inArr, 0, inputSize);
                    int outSize = cryptTransform.TransformBlock(inArr, 0, inputSize, outArr, 0);
                    fsDecryptStream.Write(outArr, 0, outSize);
                    start += inputSize;
                }
                int tempRead2 = myStream.Read(inArr, 0, (int)(myStream.Length - start));

                byte[] finalBlock = cryptTransform.TransformFinalBlock(inArr, 0, (int)(myStream.Length - start));
                fsDecryptStream.Write(finalBlock, 0, finalBlock.Length);

                // Later steps read the decrypted buffer, rewound to its start, instead of the
                // input stream.
                lastStreamToRead = fsDecryptStream;
                lastStreamToRead.Position = 0;
                streamToReturn = fsDecryptStream;
            }

            // Compressed.
            if ((options & 0x08) != 0)
            {
                uncompressBlockStream.Position = 0;
                uncompressBlockStream.SetLength(0);

                // Inflates either the decrypted buffer or, when there is no encryption, the input
                // stream from its current position.
                DeflateStream uncompressStream = new DeflateStream(lastStreamToRead, CompressionMode.Decompress);
                int uncompressSize = 1000;

                byte[] uncompressBuffer = new byte[uncompressSize];
                int readSize;
                do
                {
                    readSize = uncompressStream.Read(uncompressBuffer, 0, uncompressSize);
                    if (readSize > 0)
                    {
                        uncompressBlockStream.Write(uncompressBuffer, 0, readSize);
                    }
                } while (readSize >= uncompressSize);

                streamToReturn = uncompressBlockStream;
            }

            // Return the result.
            if (streamToReturn != null)
            {
                return streamToReturn.ToArray();
            }
            else
            {
                // Remaining bytes.
                byte[] results = new byte[myStream.Length - myStream.Position];
                int readSize = myStream.Read(results, 0, results.Length);
                return results;
            }
        }
    }
}
