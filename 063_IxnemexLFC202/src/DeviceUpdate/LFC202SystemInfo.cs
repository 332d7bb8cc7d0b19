/*
 * Describes the LFC202 to the shared LFC update code: one main module, one LFC type, one
 * compressor, and no envelopes, refrigerants, cold plate valves or CPU types. Compressor lookups
 * read LFC202SystemData.Compressors. Config file lookups scan LFC202SystemData.ConfigFileInfo by
 * exact, case-sensitive file name, and GetAlternativeConfigFileNames builds on GetConfigFileId.
 */
namespace Ixnemex.LFC202.DeviceUpdate
{
	using System;
	using System.Linq;
	using System.Collections.Generic;

	using Ixnemex.LFC.DeviceUpdate;
	
	public class LFC202SystemInfo : LFCSystemInfo
	{
		internal const string ProductCode = "PB"; // Prototype Build
		
		private string[] moduleNames;

		public LFC202SystemInfo()
		{
			// The array is built once, and ModuleNames hands out this same instance on every call,
			// so an element changed by one caller is seen by later callers.
			this.moduleNames = new[]
				{
					LFCFirmwareData.MainModuleNameInFileList
				};
		}

		// Controller Unit is just "LFC"
		public override string LFCProductPrefix => "LFC";
		// The XIOC without device type prefix
		public override string MainModuleName => LFCFirmwareData.MainModuleNameInFileList;
		// The actual module names including the device type prefix
		public override string[] ModuleNames => moduleNames;

		public override string[] GetKnownLFCTypes()
		{
			return new[]
			{
				LFC202SystemData.LFCType_LFC202_11,
			};
		}

		/// <summary>
		/// Always null, whatever the hardware id.
		/// </summary>
		public override string GetCPUTypeFromHardwareId(int hardwareId)
		{
			return null;
		}

		public override string[] GetKnownCompressorNames()
		{
			// ToArray copies the dictionary keys into a fresh array, so callers may modify the
			// result without touching Compressors.
			return LFC202SystemData.Compressors.Keys.ToArray();
		}

		public override int[] GetKnownColdPlateValveTypes()
		{
			return new int[] { };
		}

		public override string[] GetKnownColdPlateValveTypeNames()
		{
			return new string[] { };
		}

		public override int GetCompressorNominalRpm(string compressorName)
		{
			// Uses an exact, case-sensitive key match: "Embraco EMV7232CL2" gives 3450 and any
			// other name gives 0. A null name makes TryGetValue throw ArgumentNullException.
			if (LFC202SystemData.Compressors.TryGetValue(compressorName, out (string LfcTypeName, int Nominal3WayRpm) compressorInfo))
			{
				return compressorInfo.Nominal3WayRpm;
			}

			return 0;
		}

		public override string GetCompressorBaseName(string compressorName, bool keepCustomerVariation)
		{
			if (compressorName == null)
			{
				return compressorName;
			}

			if (!keepCustomerVariation)
			{
				// GetCustomerNeutralCompressorName here returns its input unchanged, so both flag
				// values give the same name unless a subclass overrides it.
				compressorName = GetCustomerNeutralCompressorName(compressorName);
			}

			return compressorName;
		}

		public override string GetMotorBaseName(string compressorName, string compressorSerialNumber)
		{
			if (compressorName == null)
			{
				return compressorName;
			}

			// Unlike the dictionary lookups, this match ignores case and surrounding whitespace,
			// so " EMBRACO emv7232cl2 " matches too. Every other non-null name gets the PMSM name.
			// The serial number is not used.
			if (compressorName.Trim().ToLowerInvariant() == "embraco emv7232cl2")
			{
				return "BLDC DC3-phase EMV7232CL2-12V-200Hz(XN)";
			}

			return "PMSM EMV7232CL2-12V-200Hz(VR)";
		}

		public override MotorType GetMotorType(string compressorName)
		{
			// Always Unknown, whatever the compressor name.
			return MotorType.Unknown;
		}

		public override string GetCustomerNeutralCompressorName(string compressorName)
		{
			return compressorName;
		}

		public override string[] GetAllowedCompressorNamesForLFCType(string lfcTypeName)
		{
			// For "LFC202-11" this yields the single Embraco entry. An unknown or null type name
			// matches no entry and gives an empty array.
			return LFC202SystemData.Compressors.Where(c => c.Value.LfcTypeName == lfcTypeName).Select(c => c.Key).ToArray();
		}

		/// <summary>
		/// Envelope and refrigerant queries below return false, null or empty results regardless of
		/// their arguments.
		/// </summary>
		public override bool IsSupportingEnvelopes => false;

		public override string[] GetKnownEnvelopeNames(bool includeUnusedEnvelopes)
		{
			return new string[] { };
		}

		public override string[] GetKnownRefrigerants(bool includeUnusedEnvelopes)
		{
			return new string[] { };
		}

		public override string GetEnvelopeName(string compressorName, string refrigerant, string compressorSerialNo)
		{
			return null;
		}

		public override bool CheckEnvelopeMatchingCompressor(string envelopeFileIdent, string compressorName)
		{
			return false;
		}

		public override string GetEnvelopeNameFromFileIdent(string envelopeFileIdent, bool allowUnusedEnvelope)
		{
			return null;
		}

		public override string GetRefrigerantFromEnvelopeName(string envelopeName)
		{
			return null;
		}

		public override IEnumerable<string> GetAllowedRefrigerantNames(string compressorName, string compressorSerialNo)
		{
			return Enumerable.Empty<string>();
		}

		public override ushort GetConfigFileId(string fileName)
		{
			// The first entry with an exactly equal name wins. The 0 result means not found, which
			// GetAlternativeConfigFileNames relies on because every listed id is positive.
			foreach (var fileInfo in LFC202SystemData.ConfigFileInfo)
			{
				if (fileInfo.FileName == fileName)
				{
					return fileInfo.FileId;
				}
			}

			return 0;
		}

		public override bool IsConfigFileReplaceableForCompressor(string fileName)
		{
			foreach (var fileInfo in LFC202SystemData.ConfigFileInfo)
			{
				if (fileInfo.FileName == fileName)
				{
					// Comp is the last enum member, so ">= Comp" holds only for Comp files. For
					// example, "BaseConfigData.txt" gives true and "CtrlRltm.txt" gives false.
					return fileInfo.Flavour >= LFC202SystemData.FileFlavour.Comp;
				}
			}

			return false;
		}

		public override bool CheckIgnoreConfigFileDiffForCompressor(string fileName)
		{
			var fileInfo = LFC202SystemData.ConfigFileInfo.FirstOrDefault(c => c.FileName == fileName);
			// A file name that is not listed is treated as a difference to ignore.
			if (fileInfo == null)
			{
				return true;
			}

			switch (fileInfo.Flavour)
			{
				case LFC202SystemData.FileFlavour.Comp:
					// Comp files are compared unless marked Individual. Every Comp entry in
					// ConfigFileInfo has Individual false, so all of them are compared.
					return fileInfo.Individual;
				case LFC202SystemData.FileFlavour.LFC:
					return true;
				case LFC202SystemData.FileFlavour.Board:
					return true;
			}

			// Reached only for a Flavour value outside the three named members.
			return true;
		}

		// Returns the other possible file names, including these of all flavours, but excluding
		// file name itself.
		public override IEnumerable<string> GetAlternativeConfigFileNames(string fileName)
		{
			if (fileName == null)
			{
				// A null name gives null, not an empty list.
				return null;
			}

			var altFilenames = new List<string>();
			var configFileId = GetConfigFileId(fileName);
			// An unknown name gives id 0 and an empty list. A known name collects only other
			// entries with the same id; since the listed ids are distinct, id 7 matches only
			// "LTSCertCoeff_C2.txt" itself, which is excluded.
			if (configFileId > 0)
			{
				foreach (var fileInfo in LFC202SystemData.ConfigFileInfo)
				{
					if (fileInfo.FileId == configFileId)
					{
						if (fileInfo.FileName != fileName)
						{
							altFilenames.Add(fileInfo.FileName);
						}
					}
				}
			}

			return altFilenames;
		}

		public override string GetColdPlateValveTypeProductName(int? valveTypeNo)
		{
			return null;
		}

		public override string GetColdPlateValveTypeName(int? valveTypeNo)
		{
			return null;
		}
	}
}
