/*
 * Exports a Modbus extension that reports Modbus communication as available and loads Modbus
 * documentation from a data foundation resource, next to a reader that turns a stored resource
 * stream into plain bytes. The extension resolves its data foundation extension once, in the
 * constructor. Each documentation request then awaits the resource and hands the shared loader two
 * callbacks: one lists Modbus resource names and one fetches a resource by path. The reader skips
 * a short header and reads a flag byte. Depending on that byte it DES-decrypts, inflates, or does
 * both in that order, and the decrypted bytes feed the inflater.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Modbus;
using Ixnemex.CM_RC_01;
// using Ixnemex.CM_RC_01.Documents; (namespace declared nowhere in the suite)

namespace Ixnemex.Best.CM_RC_01
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.Composition;
	using System.Globalization;
	using System.IO;
	using System.IO.Compression;
	using System.Reflection;
	using System.Security.Cryptography;
	using System.Threading.Tasks;
	using Ixnemex.Best.Common.Extension;
	using Ixnemex.Best.Common.Modbus;
	using Ixnemex.CM_RC_01;
	// using Ixnemex.CM_RC_01.Documents; (namespace declared nowhere in the suite)
	using Ixnemex.DataFoundation;

	[ExportMetadata("ExtensionGuid", "74B3A48E-6145-4AD4-87F4-E6321A5076BB")]
	[Export(typeof(IModbusExtensionPoint))]
	internal class ModbusExtensionPoint : ModbusExtensionPointBase
	{
		/// <summary>
		/// Resolved once at construction, and every documentation load goes through it.
		/// </summary>
		private readonly DataFoundationExtension dataFoundationExtension;
		
		[ImportingConstructor]
		public ModbusExtensionPoint(IExtensionManager extensionManager)
		{
			// The extension point is looked up by a name taken from the resource string table.
			// This runs when the composition container creates the export, before any
			// documentation request.
			dataFoundationExtension = DataFoundationExtensionCast.Cast(extensionManager.GetDataFoundationExtensionPoint(ResourceStringTable.GetString(538)));
		}
		
		/// <summary>
		/// Returns a constant true whatever the state.
		/// </summary>
		public override bool GetHasModbusCommunication()
		{
			return true;
		}
		
		
		public async override Task<IEnumerable<(string name, byte[] content)>> LoadModbusDocumentationAsync(string languageCode)
		{
			// The resource is awaited once per call and captured by both lambdas, so the names and
			// the contents come from the same resource instance.
			DataFoundationResource resource = await dataFoundationExtension.GetDataFoundationResourceAsync();
			// The language code goes straight to the shared loader. Resources are fetched with an
			// empty first argument and the path exactly as the loader gives it.
			return ModbusDoc.GenericLoadModbusDocumentation(languageCode, () => resource.GetResourceNames(ResourceIdentifier.Modbus), (string path) => resource.GetResource(string.Empty, path));
		}
	}
	internal class ProtectedResourceReader
	{
		/// <summary>
		/// Held by ReadResourceLocked for a whole decode, because both buffers are static and
		/// shared between calls.
		/// </summary>
		private static readonly object syncRoot;

		/// <summary>
		/// Reused across calls: it is truncated and rewound before each decryption, and callers get
		/// a ToArray copy rather than the buffer itself.
		/// </summary>
		private static readonly MemoryStream decryptionBuffer;

		/// <summary>
		/// Reused the same way for inflation output; it is truncated and rewound at the start of
		/// each inflate step.
		/// </summary>
		private static readonly MemoryStream inflationBuffer;

		static ProtectedResourceReader()
		{
			decryptionBuffer = new MemoryStream(0);
			inflationBuffer = new MemoryStream(0);
			syncRoot = new object();
		}
		
		/// <summary>
		/// Parses the 16 hex digits after the token marker in the assembly's full name as a 64-bit
		/// value and returns 8 bytes. It returns a cached array when there is no token or the token
		/// text starts with n, and returns null if anything throws.
		/// </summary>
		static byte[] GetPublicKeyToken(Assembly assembly)
		{
			try
			{
				string fullName = assembly.FullName;
				int tokenIndex = fullName.IndexOf("PublicKeyToken=");
				if (tokenIndex < 0)
				{
					tokenIndex = fullName.IndexOf("publickeytoken=");
				}
				if (tokenIndex < 0)
				{
					return ByteArrayCache.CachedBytes;
				}
				// 0xF is the length of the marker text, so the index moves onto the first hex
				// digit.
				tokenIndex += 0xF;
				if (fullName[tokenIndex] == 'n' || fullName[tokenIndex] == 'N')
				{
					return ByteArrayCache.CachedBytes;
				}
				string tokenText = fullName.Substring(tokenIndex, 16);
				long tokenValue = long.Parse(tokenText, NumberStyles.HexNumber);
				byte[] tokenBytes = BitConverter.GetBytes(tokenValue);
				// On a little-endian machine this puts the bytes back in text order, e.g.
				// "0123456789abcdef" becomes 01 23 45 67 89 AB CD EF.
				System.Array.Reverse(tokenBytes);
				return tokenBytes;
			}
			catch
			{
			}
			return null;
		}
		
		internal static byte[] ReadResourceLocked(Stream stream)
		{
			lock (syncRoot)
			{
				return DecodeResource(97L, stream);
			}
		}
		
		/// <summary>
		/// If the locked decode throws, the same stream is decoded again without the lock, starting
		/// from wherever its position was left.
		/// </summary>
		internal static byte[] ReadResource(long resourceKey, Stream stream)
		{
			try
			{
				return ReadResourceLocked(stream);
			}
			catch
			{
				return DecodeResource(97L, stream);
			}
		}
		
		/// <summary>
		/// Layout read in order: three header bytes, one flag byte, then (when decrypting) an
		/// 8-byte IV and an 8-byte key, then the payload up to the end of the stream.
		/// </summary>
		internal static byte[] DecodeResource(long resourceKey, object source)
		{
			Stream sourceStream = ObjectToStreamCast.AsStream(source);
			Stream currentStream = sourceStream;
			MemoryStream resultStream = MemoryStreamCache.CachedMemoryStream;
			// Runs three times (indices 1 to 3), consuming header bytes that are not used further.
			for (int headerIndex = 1; headerIndex < 4; headerIndex++)
			{
				int headerByte = sourceStream.ReadByte();
			}
			ushort flags = (ushort)sourceStream.ReadByte();
			// The flag byte is stored inverted. For example, 0xF5 becomes 0xFF0A after ~, which
			// sets bits 2 and 8, so both decryption and inflation run.
			flags = (ushort)~flags;
			if ((flags & 2) != 0)
			{
				DESCryptoServiceProvider des = new DESCryptoServiceProvider();
				byte[] iv = ByteArrayFactory.CreateArray(8);
				int ivBytesRead = sourceStream.Read(iv, 0, 8);
				des.IV = iv;
				byte[] key = ByteArrayFactory.CreateArray(0x8);

				int keyBytesRead = sourceStream.Read(key, 0, 8);
				bool isEmptyKey = true;
				byte[] keyBytes = key;
				for (int index = 0; index < ByteArrayLengthReader.GetLength(keyBytes); index++)
				{
					byte keyByte = keyBytes[index];
					if (keyByte != 0)
					{
						isEmptyKey = false;
						break;
					}
				}
				// When all 8 key bytes read from the stream are zero, the key comes from the
				// executing assembly's public key token instead.
				if (isEmptyKey)
				{
					key = GetPublicKeyToken(Assembly.GetExecutingAssembly());
				}
				des.Key = key;
				byte[] finalBlock;
				decryptionBuffer.SetLength(0L);
				decryptionBuffer.Position = 0L;
				ICryptoTransform decryptor = des.CreateDecryptor();
				int inputBlockSize = decryptor.InputBlockSize;
				byte[] outputBlock = ByteArrayFactory.CreateArray(decryptor.OutputBlockSize);
				byte[] inputBlock = ByteArrayFactory.CreateArray(decryptor.InputBlockSize);
				int position = (int)sourceStream.Position;
				// Transforms whole blocks while more than one block remains, so the last chunk
				// goes to TransformFinalBlock. With 8-byte blocks, position 20 and length 44,
				// blocks 20–28 and 28–36 are read here, then 36–44 is handled as the final block.
				while (position + inputBlockSize < sourceStream.Length)
				{
					// Read one blockfrom source
					int blockBytesRead = sourceStream.Read(inputBlock, 0, inputBlockSize);
					// Decrypt it.
					int decryptedCount = decryptor.TransformBlock(inputBlock, 0, inputBlockSize, outputBlock, 0);
					// Write decrypted value to destination.
					decryptionBuffer.Write(outputBlock, 0, decryptedCount);
					position = position + inputBlockSize;
				}
				int finalBytesRead = sourceStream.Read(inputBlock, 0, (int)(sourceStream.Length - position));
				finalBlock = decryptor.TransformFinalBlock(inputBlock, 0, (int)(sourceStream.Length - position));
				// Write final block from transform to destination.
				decryptionBuffer.Write(finalBlock, 0, (int)ByteArrayLengthReader.GetLength(finalBlock));
				// The decrypted bytes become both the input for inflation and the provisional
				// result.
				currentStream = decryptionBuffer;
				currentStream.Position = 0L;
				resultStream = decryptionBuffer;
			}
			if ((flags & 8) != 0)
			{
				inflationBuffer.SetLength(0L);
				inflationBuffer.Position = 0L;
				// Reads from the raw source just after the flag byte when nothing was decrypted,
				// otherwise from the rewound decryption buffer.
				DeflateStream deflateStream = new DeflateStream(currentStream, CompressionMode.Decompress);
				int bufferSize = 1000;
				byte[] buffer = ByteArrayFactory.CreateArray(bufferSize);
				int bytesRead;
				// Reads in 1000-byte chunks and stops after the first read that returns fewer than
				// 1000 bytes.
				do
				{
					bytesRead = deflateStream.Read(buffer, 0, bufferSize);
					if (bytesRead > 0)
					{
						inflationBuffer.Write(buffer, 0, bytesRead);
					}
				}
				while (bytesRead >= bufferSize);
				resultStream = inflationBuffer;
			}
			// A non-null result stream is returned as a copy. Otherwise, the rest of the source is
			// returned unchanged from its current position.
			if (resultStream != null)
			{
				return resultStream.ToArray();
			}
			// The checked cast throws OverflowException if more than int.MaxValue bytes remain.
			byte[] remainingBytes = ByteArrayFactory.CreateArray(checked((int)(unchecked(sourceStream.Length - sourceStream.Position))));
			int remainingBytesRead = sourceStream.Read(remainingBytes, 0, (int)ByteArrayLengthReader.GetLength(remainingBytes));
			return remainingBytes;
		}
	}
}
