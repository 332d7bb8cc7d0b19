using System;
using System.Linq;
using System.Text;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Security.Cryptography;

namespace Extensions
{
    class PayloadReader
    {
        private static object lockObject = new object();
        static PayloadReader()
        {
            lockObject = new object();
        }
        private static MemoryStream DecompressOutputMemoryStream = new MemoryStream(0);
        private static MemoryStream DecryptOutputMemoryStream = new MemoryStream(0);
        private static int decompresMaxCapacity = Int32.MinValue;
        private static int decryptMaxCapacity = Int32.MaxValue;
        static string GetAssemblyName(Assembly sourceAssembly)
        {
            string name = sourceAssembly.FullName;
            // Extract only the assembly name portion.
            int index = name.IndexOf(',');
            if (index >= 0)
            {
                name = name.Substring(0, index);
            }
            return name;
        }
        static byte[] GetAssemblyKey(Assembly sourceAssembly)
        {
            try
            {
                string name = sourceAssembly.FullName;
                int index = name.IndexOf("PublicKeyToken=");
                if (index < 0)
                {
                    index = name.IndexOf("publickeytoken=");
                }

                if (index < 0)
                    return null;

                index += 15;
                if (name[index] == 'n' || name[index] == 'N')
                    return null;

                string keyToken = name.Substring(index, 16);
                long key = long.Parse(keyToken,System.Globalization.NumberStyles.HexNumber);
                byte[] keybytes = BitConverter.GetBytes(key);
                Array.Reverse(keybytes); // BigEndian vs. LittleEndian
                return keybytes;
            }
            catch { }
            return null;
        }
        internal static byte[] DecryptSynchronized(Stream output)
        {
            lock (lockObject)
            {
                return DecodePayload(97, output);
            }
        }
        internal static byte[] TryDecrypt(long estimatedOutputSize, Stream input)
        {
            try
            {
                return DecryptSynchronized(input);
            }
            catch
            {
                return DecodePayload(97, input);
            }
        }

        // https://learn.microsoft.com/en-us/dotnet/api/system.security.cryptography.icryptotransform.transformfinalblock?view=net-8.0#system-security-cryptography-icryptotransform-transformfinalblock(system-byte()-system-int32-system-int32)
        internal static byte[] DecodePayload(long estimatedOutputSize, Stream input)
        {
            MemoryStream output = null;

            // Check header 
            input.ReadByte();
            input.ReadByte();
            input.ReadByte();
            // Decode options
            ushort options = (ushort)input.ReadByte();
            options = (ushort)~options; // .NET provides 1's complement of the header

            if ((options & 0x2) != 0)
            {
                // Decrypt - console app        
                var des = new System.Security.Cryptography.DESCryptoServiceProvider();

                // Read encryption packet
                byte[] iv = new byte[8];
                int ivread = input.Read(iv, 0, 8);
                des.IV = iv;

                byte[] key = new byte[8];
                int keyread = input.Read(key, 0, 8);
                // Bet on all-zero key and make a lookup of well-known assemblyname + publickeytoken 

                bool isAllZero = true;
                foreach (byte kb in key)
                {
                    if (kb != 0)
                    {
                        isAllZero = false;
                        break;
                    }
                }
                if (isAllZero)
                {
                    key = GetAssemblyKey(Assembly.GetExecutingAssembly());
                }
                des.Key = key; // and read encryption key                

                if (DecryptOutputMemoryStream == null)
                {
                    if (decryptMaxCapacity == Int32.MaxValue)
                    {
                        DecryptOutputMemoryStream.Capacity = (int)input.Length;
                    }
                    else
                    {
                        DecryptOutputMemoryStream.Capacity = decryptMaxCapacity;
                    }
                }
                DecryptOutputMemoryStream.SetLength(0);
                
                var cTransform = des.CreateDecryptor();
                int inputBlockSize = cTransform.InputBlockSize;
                int outputBlockSize = cTransform.OutputBlockSize;
                byte[] outputbuffer = new byte[cTransform.OutputBlockSize];
                Byte[] inputbuffer = new byte[cTransform.InputBlockSize];

                int b = (int)input.Position;
                while (b + inputBlockSize < input.Length)
                {
                    int ibytes = input.Read(inputbuffer, 0, inputBlockSize);
                    int obytes = cTransform.TransformBlock(inputbuffer, 0, inputBlockSize, outputbuffer, 0);
                    DecryptOutputMemoryStream.Write(outputbuffer, 0, obytes);
                    b += inputBlockSize;
                }
                int remaining = input.Read(inputbuffer, 0, (int)(input.Length - b));
                byte[] dataOut = cTransform.TransformFinalBlock(inputbuffer, 0, (int)(input.Length - b));
                DecryptOutputMemoryStream.Write(dataOut, 0, dataOut.Length);
                input = DecryptOutputMemoryStream;
                input.Position = 0;
                output = DecryptOutputMemoryStream;
            }
            // Uncompress
            if ((options & 0x8) != 0)
            {
                if (DecompressOutputMemoryStream == null)
                {
                    if (decompresMaxCapacity == Int32.MinValue)
                    {
                        DecompressOutputMemoryStream.Capacity = (int)input.Length * 2;
                    }
                    else
                    {
                        DecompressOutputMemoryStream.Capacity = decompresMaxCapacity;
                    }
                }
                DecompressOutputMemoryStream.SetLength(0);
                
                var ds = new DeflateStream(input, CompressionMode.Decompress);
                int blockSize = 1000;
                byte[] buffer = new byte[blockSize];
                while (true)
                {
                    int red = ds.Read(buffer, 0, blockSize);
                    if (red > 0)
                    {
                        DecompressOutputMemoryStream.Write(buffer, 0, red);
                    }
                    if (red < blockSize)
                    {
                        break;
                    }
                }
                output = DecompressOutputMemoryStream;
            }
            if (output != null)
            {
                return output.ToArray();
            }
            byte[] dataBuffer = new byte[input.Length - input.Position];
            int bufferRed = input.Read(dataBuffer, 0, dataBuffer.Length);
            return dataBuffer;
        }
    }
    
}
