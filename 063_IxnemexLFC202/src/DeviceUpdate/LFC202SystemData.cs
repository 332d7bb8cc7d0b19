namespace Ixnemex.LFC202.DeviceUpdate
{
	using System.Collections.Generic;

	public static class LFC202SystemData
	{
		/// <summary>
		/// Order matters: the system info compares flavours with &gt;=, so Comp must stay last.
		/// </summary>
		public enum FileFlavour
		{
			Board,
			LFC,
			Comp
		}

		public class LFCDataFileInfo
		{
			internal LFCDataFileInfo(string fileName, ushort fileId, FileFlavour flavour, bool individual)
			{
				this.FileName = fileName;
				this.FileId = fileId;
				this.Flavour = flavour;
				this.Individual = individual;
			}

			internal string FileName { get; }

			internal ushort FileId { get; }

			internal FileFlavour Flavour { get; }

			/// <summary>
			/// Only read for Comp files, where it decides whether a config difference is ignored.
			/// </summary>
			internal bool Individual { get; } // marked to be included additionally in compressor individual packages
		}

		/// <summary>
		/// Keys are matched exactly by name lookups; the tuple gives the controller type a
		/// compressor belongs to and its nominal rpm.
		/// </summary>
		public static readonly IDictionary<string, (string LfcTypeName, int Nominal3WayRpm)> Compressors = new Dictionary<string, (string LfcTypeName, int Nominal3WayRpm)>()
		{
			{ "Embraco EMV7232CL2", (LFCType_LFC202_11, 3450) },
		};

		// File ids and revisions
		// Some are board dependent ("Board"), some are updated together with the firmware ("LFC") and some are compressor dependent
		public static readonly IList<LFCDataFileInfo> ConfigFileInfo =
			new List<LFCDataFileInfo>()
			{
				// LFC common files
				new LFCDataFileInfo("BaseConfigData.txt", 1, FileFlavour.Comp, false), // always 1
				new LFCDataFileInfo("LTSCertCoeff_C2.txt", 7, FileFlavour.Comp, false), // dependent of valve firmware
				new LFCDataFileInfo("LTSCertCoeff_C3.txt", 8, FileFlavour.Comp, false), // dependent of valve firmware
				new LFCDataFileInfo("LTSCertCoeff_C4.txt", 9, FileFlavour.Comp, false), // dependent of valve firmware

				// LFC files
				new LFCDataFileInfo("CtrlRltm.txt", 21, FileFlavour.LFC, false),
				new LFCDataFileInfo("CtrlCparm.txt", 22, FileFlavour.LFC, false),

				// Board files
				new LFCDataFileInfo("XIOC_NVM_CfgData_v7.txt", 113, FileFlavour.Board, false), // 7 is constantly kept high by engineers

				// Compressor files
				new LFCDataFileInfo("XIOC_NVM_CompData.txt", 119, FileFlavour.Board, false),
			};

		public struct LFCTypeInfo
		{
			public LFCTypeInfo(string typeName, bool isULApproved)
			{
				this.TypeName = typeName;
				this.IsULApproved = isULApproved;
			}

			public string TypeName { get; }

			public bool IsULApproved { get; }
		}

		/// <summary>
		/// Used by the compressor table above, so the table and the known type list stay in step.
		/// </summary>
		public const string LFCType_LFC202_11 = "LFC202-11";
	}
}
