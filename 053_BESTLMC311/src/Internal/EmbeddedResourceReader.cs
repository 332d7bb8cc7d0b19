/*
 * Turns an embedded resource stream into a byte array. ReadResourceData reads a short header, then
 * DES-decrypts and/or Deflate-decompresses the rest as its flags ask, staging output in two static
 * MemoryStreams that every call shares. ReadResourceLocked holds a monitor around that work, and
 * ReadResource reads again without the lock if the locked read throws. An all-zero embedded key is
 * replaced by the assembly's public key token.
 */
using System;
using System.Reflection;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Threading;
namespace BEST.LMC311.Internal
{
	internal class EmbeddedResourceReader
	{
		/// <summary>
		/// Guards the two shared buffers below, so concurrent callers cannot interleave writes into
		/// them.
		/// </summary>
		private static readonly object syncRoot;
		private static readonly MemoryStream decryptBuffer;
		private static readonly MemoryStream inflateBuffer;
		private static byte[] GetPublicKeyToken(Assembly assembly)
		{
			try
			{
				string fullName=assembly.FullName;
				int index=fullName.IndexOf("PublicKeyToken=");
				if (index<0)
				{
					index = fullName.IndexOf("publickeytoken=");
				}
				if (index<0)
				{
					return null;
				}
				// Skips the 15 characters of the marker; a following 'n' or 'N' means a null
				// token, so no key is returned.
				index+=15;
				if (fullName[index]=='n'||fullName[index]=='N')
				{
					return null;
				}
				string token=fullName.Substring(index, 16);
				long value=long.Parse(token, global::System.Globalization.NumberStyles.HexNumber);
				byte[] bytes=global::System.BitConverter.GetBytes(value);
				// The 16 hex digits parse to a long; on a little-endian machine the reversed bytes
				// follow the order of the hex text.
				Array.Reverse(bytes);
				return bytes;
			}
			catch
			{
			}
			return null;
		}
		internal static byte[] ReadResourceLocked(Stream stream)
		{
			byte[] result;
			Monitor.Enter(syncRoot);
			try
			{
				result = ReadResourceData(97L, stream);
			}
			finally
			{
				Monitor.Exit(syncRoot);
			}
			return result;
		}
		internal static byte[] ReadResource(long reserved, Stream stream)
		{
			try
			{
				return ReadResourceLocked(stream);
			}
			catch
			{
			}
			// Reached only if the locked read threw; reads again without the lock.
			return ReadResourceData(97L, stream);
		}
		internal static byte[] ReadResourceData(long reserved, object source)
		{
			Stream input=source as Stream;
			Stream current=input;
			MemoryStream result=null;
			// The first three header bytes are skipped unread; the fourth holds the flags.
			for (int i=1;i<4;i++)
			{
				input.ReadByte();
			}
			ushort flags=(ushort)input.ReadByte();
			// The complemented byte selects the steps: bit 2 for DES, bit 8 for Deflate. A stored
			// 0xF5 becomes 0x0A in the low byte, so the data is decrypted and then inflated.
			flags = (ushort)~flags;
			if ((flags & 2) != 0)
			{
				DESCryptoServiceProvider des=new DESCryptoServiceProvider();
				byte[] iv=new byte[8];
				input.Read(iv, 0, 8);
				des.IV = iv;
				byte[] key=new byte[8];
				input.Read(key, 0, 8);
				bool keyIsEmpty=true;
				for (int z=0;z<key.Length;z++)
				{
					if (key[z]!=0)
					{
						keyIsEmpty = false;
						break;
					}
				}
				if (keyIsEmpty)
				{
					key = GetPublicKeyToken(global::System.Reflection.Assembly.GetExecutingAssembly());
				}
				des.Key = key;
				decryptBuffer.Position=0L;
				ICryptoTransform decryptor=des.CreateDecryptor();
				int blockSize=decryptor.InputBlockSize;
				byte[] outputBlock=new byte[decryptor.OutputBlockSize];
				byte[] inputBlock=new byte[decryptor.InputBlockSize];
				int position=(int)input.Position;
				// Only blocks ending before the stream's end go through the loop, so the last
				// block, even a full one, goes to TransformFinalBlock. With 8-byte blocks,
				// position 20 and length 44, the blocks at 20 and 28 loop and bytes 36 to 44 are
				// final.
				while (position + blockSize<input.Length)
				{
					input.Read(inputBlock, 0, blockSize);
					int written=decryptor.TransformBlock(inputBlock, 0, blockSize, outputBlock, 0);
					decryptBuffer.Write(outputBlock, 0, written);
					position += blockSize;
				}
				input.Read(inputBlock, 0, (int)(input.Length - position));
				byte[] finalBlock=decryptor.TransformFinalBlock(inputBlock, 0, (int)(input.Length - position));
				decryptBuffer.Write(finalBlock, 0, finalBlock.Length);
				current = decryptBuffer;
				current.Position = 0L;
				result = decryptBuffer;
			}
			if ((flags & 8) != 0)
			{
				inflateBuffer.Position=0L;
				// Reads the decrypted buffer when bit 2 was set, otherwise the input straight
				// after the header.
				DeflateStream inflater=new DeflateStream(current, CompressionMode.Decompress);
				int bufferSize=1000;
				byte[] buffer=new byte[bufferSize];
				int read;
				do
				{
					// Reading stops at the first chunk shorter than 1000 bytes.
					read=inflater.Read(buffer, 0, bufferSize);
					if (read>0)
					{
						inflateBuffer.Write(buffer, 0, read);
					}
				}
				while (read>=bufferSize);
				result = inflateBuffer;
			}
			if (result!=null)
			{
				// ToArray copies the buffer, so later calls that reuse it leave the returned array
				// unchanged.
				return result.ToArray();
			}
			// With neither flag set, the bytes after the header are returned as they are.
			byte[] data=new byte[(int)(input.Length - input.Position)];
			input.Read(data, 0, data.Length);
			return data;
		}
		static EmbeddedResourceReader()
		{
			decryptBuffer = new MemoryStream(0);
			inflateBuffer = new MemoryStream(0);
			syncRoot = new object();
		}
		public EmbeddedResourceReader()
		{
		}
	}
}
