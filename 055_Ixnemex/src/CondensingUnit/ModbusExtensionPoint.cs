/*
 * Exposes Modbus support for this product through composition: it always reports that Modbus
 * communication exists and returns register-list documentation read from the data foundation
 * resource. The data foundation extension is resolved once in the constructor by a key from
 * StringTable and reused for every documentation request. StringTable loads one embedded resource
 * in its static constructor and serves length-prefixed UTF-16 strings from it by byte offset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Ixnemex.DataFoundation;

namespace CondensingUnit
{
	[ExportMetadata("ExtensionGuid", "18292FF0-2312-48C1-9F26-758F6FAF965A")]
	[Export(typeof(global::Ixnemex.Best.Common.Extension.IModbusExtensionPoint))]
	internal class ModbusExtensionPoint : global::Ixnemex.Best.Common.Extension.ModbusExtensionPointBase
	{
		private readonly global::CondensingUnit.DataFoundationExtension _dataFoundationExtension;

		[ImportingConstructor]
		public ModbusExtensionPoint([Import] global::Ixnemex.Best.Common.Extension.IExtensionManager extensionManager)
		{
			_dataFoundationExtension = DataFoundationExtensionCastHelper.Cast(extensionManager.GetDataFoundationExtensionPoint(StringTable.GetString(139)));
		}

		public override bool GetHasModbusCommunication()
		{
			return true;
		}

		public override Task<IEnumerable<(string name, byte[] content)>> LoadModbusDocumentationAsync(string languageCode)
		{
			// Blocks until the resource is loaded, so the returned Task is already complete; the
			// loaded resource is captured by both lambdas, one listing the register-list resource
			// names and one fetching each resource by name.
			global::Ixnemex.ZALMEFEN.LHV6.DataFoundationResource df = _dataFoundationExtension.GetDataFoundationResourceAsync().GetAwaiter().GetResult();
			return Task.FromResult(global::Ixnemex.Best.Common.Modbus.ModbusDoc.GenericLoadModbusDocumentation(languageCode,
				() => df.GetResourceNames(Ixnemex.DataFoundation.ResourceIdentifier.ModbusRegisterList),
				(resourceName) => df.GetResource("", resourceName)));
		}
	}

    internal class StringTable
    {
        internal static readonly byte[] StringTableData;
        internal readonly Int32 BlobLength;

        static StringTable()
        {
            if (StringTableData == null)
            {
                var resourceName = "QkVTVC5FY29zdGFyLkxIVjYk";
                var resourceNameBytes = Convert.FromBase64String(resourceName);
                resourceName = Encoding.UTF8.GetString(resourceNameBytes, 0, resourceNameBytes.Length);
                var assembly = global::System.Reflection.Assembly.GetExecutingAssembly();
                var resourceStream = assembly.GetManifestResourceStream(resourceName);
                StringTableData = ResourceDecoder.TryDecode(97, resourceStream);
            }
        }


public StringTable()
{
BlobLength = 0; 
}

        /// <summary>
        /// The index is a byte offset into StringTableData where a length prefix starts, not an
        /// ordinal string number.
        /// </summary>
        internal static String GetString(Int32 index)
        {
            var length = 0;
            // A clear top bit means a one-byte length: prefix 0x0A gives 10 bytes, which is five
            // UTF-16 characters after the prefix.
            if ((StringTableData[index] & 128) == 0)
            {
                length = StringTableData[index];
                index++;
            }
            else if ((StringTableData[index] & 64) == 0)
            {
                // Top bits 10 mean a two-byte big-endian length without the flag bit, so bytes
                // 0x81 0x04 give 260.
                length = (StringTableData[index] & ~128) << 8;
                length |= StringTableData[index + 1];
                index += 2;
            }
            else
            {
                length = (StringTableData[index] & ~192) << 24;
                length |= StringTableData[index + 1] << 16;
                length |= StringTableData[index + 2] << 8;
                length |= StringTableData[index + 3];
                index += 4;
            }
            // A zero length yields an empty string.
            if (length < 1)
            {
                return String.Empty;
            }
            var text = Encoding.Unicode.GetString(StringTableData, index, length);
            return String.Intern(text);
        }
    }
}
