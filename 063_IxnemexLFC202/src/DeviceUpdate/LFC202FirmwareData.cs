/*
 * Supplies LFC202-specific firmware data to the shared LFC base. It passes a new LFC202SystemInfo
 * to the base constructor and gives a fixed default main module version. It accepts every firmware
 * version, and it maps only the main module name to a micro name.
 */
namespace Ixnemex.LFC202.DeviceUpdate
{
	using System;
	using System.Collections.Generic;

	using Ixnemex.Common.Functional;
    using Ixnemex.Core.Models;
	using Ixnemex.Leloc;
	using Ixnemex.LFC.DeviceUpdate;

	public class LFC202FirmwareData : LFCFirmwareData
	{
		public LFC202FirmwareData(
			Option<string> firmwareDataRootFolder,
            Func<IDictionary<string, FirmwareVersion>> getExistingFirmwareVersionsFunc)
			: base(
				firmwareDataRootFolder,
				new LFC202SystemInfo(),
				getExistingFirmwareVersionsFunc)
		{
		}

		/// <summary>
		/// Specified by OEM, only used when firmware folder is not availible.
		/// </summary>
		public override string SpecifiedDefaultMainModuleVersion
		{
			get
			{
				try
				{
					return "1.23.0.4572";
				}
				catch (Exception)
				{
				}

				return null;
			}
		}

	    public override bool IsMainModuleFirmwareVersionSupported(
            int majorVersion,
            int minorVersion,
	        IDictionary<string, FirmwareVersion> existingFirmwareVersions,
	        LFCSystemInfo.MotorType motorType,
	        bool isEevRequired,
            string compressorSerialNumber)
        {
	        // Delegates to the static check, so callers without an instance get the same answer.
	        return IsFirmwareVersionSupported(majorVersion, minorVersion, existingFirmwareVersions, motorType, isEevRequired, compressorSerialNumber);
	    }

	    /// <summary>
	    /// Always returns true and ignores every parameter, so version 0.0 with any motor type and
	    /// any serial number is reported as supported.
	    /// </summary>
	    public static bool IsFirmwareVersionSupported(
	        int majorVersion,
	        int minorVersion,
	        IDictionary<string, FirmwareVersion> existingFirmwareVersions,
	        LFCSystemInfo.MotorType motorType,
	        bool isEevRequired,
	        string compressorSerialNumber)
	    {
	        // No compressor specific firmware available for LFC202
	        return true;
	    }

		protected override string GetMicroName(string moduleName)
		{
			// String.Equals is an ordinal, case-sensitive match. Any other module name, including
			// a differently cased one or null, falls through to the null result.
			if (String.Equals(moduleName, LFCFirmwareData.MainModuleNameInFileList))
			{
				return "TMDX470M06";
			}

			return null;
		}
	}
}
