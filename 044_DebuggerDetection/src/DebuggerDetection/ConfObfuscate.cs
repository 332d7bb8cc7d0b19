/*
 * Turns embedded manifest resources into byte arrays and reads values out of them. Each resource
 * has a four-byte header whose last byte holds inverted flags. The payload after it may be
 * DES-decrypted, then inflated with Deflate, or returned unchanged. StringTable and BlobReader
 * each decode one resource into a static blob in their static constructors, then read
 * length-prefixed UTF-16 strings, primitives or raw blocks from it by byte offset. AssemblyLoader
 * hooks the app domain's assembly and resource resolve events so that a load of the executing
 * assembly's short name plus a suffix is served from a decoded resource.
 */
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Reflection;
using System;
using System.Globalization;
using System.Text;
using System.Threading;

namespace DebuggerDetection {
	/// <summary>
	/// The constructor ignores its argument, so the attribute carries no data at run time.
	/// </summary>
	internal class AssemblyInfoAttribute : Attribute {
		public AssemblyInfoAttribute(string str) { }
	}
}

namespace DebuggerDetection {
	internal sealed class StringTable {
		/// <summary>
		/// Decoded resource bytes, filled by the static constructor before any static read runs;
		/// the readers index this array directly by byte offset.
		/// </summary>
		internal static readonly byte[] blob;
		internal readonly int marker;
		static StringTable () {
			if (null == blob) {
				string resourceName = "Q29uZiQ=";
				byte[] nameBytes = Convert.FromBase64String (resourceName);
				resourceName = Encoding.UTF8.GetString (nameBytes, 0, nameBytes.Length);
				Stream resource = Assembly.GetExecutingAssembly().GetManifestResourceStream (resourceName);
				blob = ResourceDecoder.DecodeResource (97, resource);
			}
		}
		/// <summary>
		/// Reads a big-endian length prefix at offset. A clear high bit gives one byte (0 to 127),
		/// a 10 prefix gives 14 bits over two bytes, and an 11 prefix gives 30 bits over four
		/// bytes. The length counts bytes, so n UTF-16 characters need 2n. Example: bytes 0x81 0x04
		/// give (0x01 &lt;&lt; 8) | 0x04 = 260 bytes, which is 130 characters starting at offset +
		/// 2.
		/// </summary>
		internal static string ReadInternedString (int offset) {
			int length = 0;
			if (0 == (blob [offset] & 128)) {
				length = blob [offset];
				offset++;
			}
			else if (0 == (blob [offset] & 64)) {
				length = (blob [offset] & ~128) << 8;
				length |= blob [offset + 1];
				offset += 2;
			} else {
				length = (blob [offset] & ~192) << 24;
				length |= blob [offset + 1] << 16;
				length |= blob [offset + 2] << 8;
				length |= blob [offset + 3];
				offset += 4;
			}
			// A zero length returns the empty string without reading any text bytes.
			if (1 > length) {
				return string.Empty;
			}
			string value = Encoding.Unicode.GetString (blob, offset, length);
			// Interning makes repeated reads of the same offset return one shared string instance.
			return string.Intern (value);
		}
	}
}
namespace DebuggerDetection {
	internal sealed class BlobReader {
		internal static readonly byte[] blob;
		internal readonly int marker;
		internal readonly int checksum;
		static BlobReader () {
			if (null == blob) {
				string resourceName = "Q29uZiU=";
				byte[] nameBytes = Convert.FromBase64String (resourceName);
				resourceName = Encoding.UTF8.GetString (nameBytes, 0, nameBytes.Length);
				Stream resource = Assembly.GetExecutingAssembly().GetManifestResourceStream (resourceName);
				blob = ResourceDecoder.DecodeResource (97, resource);
			}
		}
		/// <summary>
		/// BitConverter uses the machine's byte order, and offset plus the value's width must stay
		/// inside the blob.
		/// </summary>
		internal static int ReadInt32 (int offset) {
			return BitConverter.ToInt32 (blob, offset);
		}
		internal static long ReadInt64 (int offset) {
			return BitConverter.ToInt64 (blob, offset);
		}
		internal static float ReadSingle (int offset) {
			return BitConverter.ToSingle (blob, offset);
		}
		internal static double ReadDouble (int offset) {
			return BitConverter.ToDouble (blob, offset);
		}
		/// <summary>
		/// Uses the same length prefix as StringTable.ReadInternedString. The byte count is copied
		/// to the start of destination, which must be a primitive array large enough to hold that
		/// many bytes.
		/// </summary>
		internal static void CopyCompressedBlock (Array destination, int offset) {
			int count = 0;
			if (0 == (blob [offset] & 128)) {
				count = blob [offset];
				offset++;
			}
			else if (0 == (blob [offset] & 64)) {
				count = (blob [offset] & ~128) << 8;
				count |= blob [offset + 1];
				offset += 2;
			} else {
				count = (blob [offset] & ~192) << 24;
				count |= blob [offset + 1] << 16;
				count |= blob [offset + 2] << 8;
				count |= blob [offset + 3];
				offset += 4;
			}
			if (1 > count) {
				return ;
			}
			Buffer.BlockCopy (blob, offset, destination, 0, count);
		}
	}
}
namespace DebuggerDetection {
	internal sealed class AssemblyLoader {
		private static readonly Assembly loadedAssembly;
		/// <summary>
		/// The handlers are registered before Assembly.Load, so the load of the suffixed name can
		/// fall through to OnAssemblyResolve, which supplies bytes from the resource of the same
		/// name.
		/// </summary>
		static AssemblyLoader () {
			AppDomain.CurrentDomain.ResourceResolve += new ResolveEventHandler(OnResourceResolve);
			AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(OnAssemblyResolve);
			var executingAssembly = Assembly.GetExecutingAssembly();
			string resourceName = GetResourceName (executingAssembly);
			loadedAssembly = Assembly.Load (resourceName);
		}
		/// <summary>
		/// Calling this only forces the static constructor to run.
		/// </summary>
		internal static void EnsureInitialized () {
		}
		private static string GetResourceName (Assembly assembly) {
			string name = assembly.FullName;
			int commaIndex = name.IndexOf (',');
			if (0 <= commaIndex) {
				name = name.Substring (0, commaIndex);
			}
			return name + "&&";
		}
		private static Assembly OnAssemblyResolve (object sender, ResolveEventArgs args) {
			var executingAssembly = Assembly.GetExecutingAssembly();
			string resourceName = GetResourceName (executingAssembly);
			// StartsWith lets a full display name of the requested assembly match; any other name
			// returns null so other handlers can try.
			if (args.Name.StartsWith (resourceName)) {
				Stream resource = executingAssembly.GetManifestResourceStream (resourceName);
				byte[] assemblyBytes = ResourceDecoder.DecodeResource (97, resource);
				return Assembly.Load (assemblyBytes);
			}
			return null;
		}
		private static Assembly OnResourceResolve (object sender, ResolveEventArgs args) {
			// Answers a resource request only when the loaded assembly lists a manifest resource
			// with exactly the requested name.
			if (null != loadedAssembly) {
				foreach (string resourceName in loadedAssembly.GetManifestResourceNames()) {
					if (resourceName == args.Name) {
						return loadedAssembly;
					}
				}
				return null;
			}
			return loadedAssembly;
		}
	}
}
namespace DebuggerDetection {
	internal sealed class ResourceDecoder {
		private static readonly object lockObject;
		private static readonly int decryptCapacity;
		private static readonly int inflateCapacity;
		private static readonly MemoryStream decryptBuffer;
		private static readonly MemoryStream inflateBuffer;
		private static readonly byte marker;
		static ResourceDecoder () {
			decryptBuffer = null;
			inflateBuffer = null;
			// These extreme values are the markers that DecodeStream's capacity branches test for.
			decryptCapacity = int.MaxValue;
			inflateCapacity = int.MinValue;
			decryptBuffer = new MemoryStream (0);
			inflateBuffer = new MemoryStream (0);
			lockObject = new object ();
		}
		private static string GetAssemblyName (Assembly assembly) {
			string name = assembly.FullName;
			int commaIndex = name.IndexOf (',');
			if (0 <= commaIndex) {
				name = name.Substring (0, commaIndex);
			}
			return name;
		}
		/// <summary>
		/// Parses the 16 hex digits after the token label into 8 bytes. Parsing them as a long and
		/// reversing BitConverter's little-endian output puts the bytes back in text order. Returns
		/// null when the token is absent, starts with "n" for "null", or fails to parse.
		/// </summary>
		private static byte[] GetPublicKeyToken (Assembly assembly) {
			try {
				string fullName = assembly.FullName;
				int tokenIndex = fullName.IndexOf ("PublicKeyToken=");
				if (0 > tokenIndex) {
					tokenIndex = fullName.IndexOf ("publickeytoken=");
				}
				if (0 > tokenIndex) {
					return null;
				}
				// 15 is the length of "PublicKeyToken=".
				tokenIndex += 15;
				if ((fullName [tokenIndex] == 'n') || (fullName [tokenIndex] == 'N')) {
					return null;
				}
				string tokenText = fullName.Substring (tokenIndex, 16);
				long tokenValue = long.Parse (tokenText, NumberStyles.HexNumber);
				byte[] tokenBytes = BitConverter.GetBytes (tokenValue);
				Array.Reverse (tokenBytes);
				return tokenBytes;
			} catch {
			}
			return null;
		}
		/// <summary>
		/// Serialises decoding, because every call writes into the same static buffers.
		/// </summary>
		internal static byte[] DecodeLocked (Stream source) {
			byte[] result = null;
			Monitor.Enter (lockObject);
			try {
				result = DecodeStream (97, source);
			} finally {
				Monitor.Exit (lockObject);
			}
			return result;
		}
		/// <summary>
		/// If the locked decode throws, it is tried once more on the same stream without the lock.
		/// </summary>
		internal static byte[] DecodeResource (long seed, Stream source) {
			try {
				return DecodeLocked (source);
			} catch {
			}
			return DecodeStream (97, source);
		}
		internal static byte[] DecodeStream (long seed, object source) {
			Stream input = source as Stream;
			Stream current = input;
			MemoryStream result = null;
			// Skips three header bytes; the fourth byte is then read as the flags.
			for (int index = 1; index < 4; index++) {
				input.ReadByte();
			}
			ushort flags = (ushort)input.ReadByte ();
			// The flags are stored inverted. After inversion, bit 2 selects DES and bit 8 selects
			// Deflate, and decryption runs first. Example: a stored 0xF5 inverts to 0xFF0A, which
			// has both bits set.
			flags = (ushort)~flags;
			if (0 != (flags & 2)) {
				var des = new DESCryptoServiceProvider();
				byte[] iv = new byte[8];
				// An 8-byte IV and then an 8-byte key follow the flags byte.
				input.Read (iv, 0, 8);
				des.IV = iv;
				byte[] key = new byte[8];
				input.Read (key, 0, 8);
				bool keyIsEmpty = true;
				foreach (byte keyByte in key) {
					if (0 != keyByte) {
						keyIsEmpty = false;
						break;
					}
				}
				// A stored key of all zero bytes is replaced by the executing assembly's public
				// key token.
				if (keyIsEmpty) {
					key = GetPublicKeyToken (Assembly.GetExecutingAssembly());
				}
				des.Key = key;
				if (null == decryptBuffer) {
					if (decryptCapacity == int.MaxValue) {
						decryptBuffer.Capacity = (int)input.Length;
					} else {
						decryptBuffer.Capacity = decryptCapacity;
					}
				}
				decryptBuffer.Position = 0L;
				ICryptoTransform decryptor = des.CreateDecryptor();
				int inputBlockSize = decryptor.InputBlockSize;
				byte[] outputBlock = new byte[decryptor.OutputBlockSize];
				byte[] inputBlock = new byte[decryptor.InputBlockSize];
				int position = (int)input.Position;
				// Whole blocks are transformed while more than one block remains, and the rest
				// goes to TransformFinalBlock. Example: a 60-byte stream whose payload starts at
				// 20 runs the loop at positions 20, 28, 36 and 44, and the final 8 bytes from 52
				// go to TransformFinalBlock.
				while (((position + inputBlockSize) < input.Length)) {
					input.Read (inputBlock, 0, inputBlockSize);
					int written = decryptor.TransformBlock (inputBlock, 0, inputBlockSize, outputBlock, 0);
					decryptBuffer.Write (outputBlock, 0, written);
					position += inputBlockSize;
				}
				input.Read (inputBlock, 0, (int)(input.Length - position));
				byte[] finalBlock = decryptor.TransformFinalBlock (inputBlock, 0, (int)(input.Length - position));
				decryptBuffer.Write (finalBlock, 0, finalBlock.Length);
				// The Deflate step, if flagged, then reads the decrypted bytes from their start.
				current = decryptBuffer;
				current.Position = 0L;
				result = decryptBuffer;
			}
			if (0 != (flags & 8)) {
				if (null == inflateBuffer) {
					if (inflateCapacity == int.MinValue) {
						inflateBuffer.Capacity = (int)current.Length * 2;
					} else {
						inflateBuffer.Capacity = inflateCapacity;
					}
				}
				inflateBuffer.Position = 0L;
				// The inflater reads the decrypted buffer when both flags are set; otherwise it
				// reads the resource stream straight after the header.
				var inflater = new DeflateStream (current, CompressionMode.Decompress);
				int chunkSize = 1000;
				byte[] chunk = new byte[chunkSize];
				int read;
				do {
					read = inflater.Read (chunk, 0, chunkSize);
					if (0 < read) {
						inflateBuffer.Write (chunk, 0, read);
					}
				} while (read >= chunkSize);
				result = inflateBuffer;
			}
			if (null != result) {
				return result.ToArray();
			}
			// With neither flag set, the rest of the stream after the header is returned as is.
			byte[] raw = new byte[(int)(input.Length - input.Position)];
			input.Read (raw, 0, raw.Length);
			return raw;
		}
	}
}
