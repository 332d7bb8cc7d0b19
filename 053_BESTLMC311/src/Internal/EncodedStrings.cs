/*
 * Loads one embedded resource once, in the static constructor, through EmbeddedResourceReader, and
 * serves strings from it by byte offset. Each string is stored as a length prefix followed by
 * UTF-16 bytes, and each result is interned.
 */
using System;
using System.Reflection;
using System.IO;
namespace BEST.LMC311.Internal
{
	internal class EncodedStrings
	{
		internal static readonly byte[] EncodedData;
		internal readonly int ReservedValue;
		static EncodedStrings()
		{
			if (EncodedData == null)
			{
				string resourceName="QkVTVC5MTUMzMTEk";
				byte[] nameBytes=global::System.Convert.FromBase64String(resourceName);
				resourceName = global::System.Text.Encoding.UTF8.GetString(nameBytes,0,nameBytes.Length);
				Stream resourceStream=global::System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
				EncodedData = EmbeddedResourceReader.ReadResource(97L, resourceStream);
			}
		}
		public EncodedStrings()
		{
		}
		internal static string DecodeString(int index)
		{
			int length = 0;
			// A clear top bit means a one-byte length of 0 to 127. Prefix 10 uses two bytes, so
			// 0x81 0x04 gives (0x01<<8)|0x04 = 260 bytes, 130 characters; prefix 11 uses four.
			if ((EncodedData[index]&128)==0)
			{
				length = EncodedData[index];
				index++;
			}
			else
			if ((EncodedData[index]&64)==0)
			{
				length = (EncodedData[index]&~128)<<8;
				length|= EncodedData[index+1];
				index+=2;
			}
			else
			{
				length = (EncodedData[index]&~192)<<24;
				length|= EncodedData[index+1]<<16;
				length|= EncodedData[index+2]<<8;
				length|= EncodedData[index+3];
				index+=4;
			}
			if (length<1)
			{
				return string.Empty;
			}
			string text=global::System.Text.Encoding.Unicode.GetString(EncodedData, index, length);
			return string.Intern(text);
		}
	}
}
