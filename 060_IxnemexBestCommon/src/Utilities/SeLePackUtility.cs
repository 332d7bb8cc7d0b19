/*
 * Subclass of LePackUtility that runs the same TryCreate checks in the same order and returns
 * instances built through its private constructor. Its platform-mismatch message formats the enum
 * values themselves instead of hardware descriptions. VersionString uses a separate format for low
 * version numbers.
 */
using System;
using System.Text;

namespace Ixnemex.Best.Common.Utilities
{
    public class SeLePackUtility : LePackUtility
    {
        private SeLePackUtility(string firmwareFile) : base(firmwareFile)
        {
        }

        /// <summary>
        /// Try to read from LePack
        /// </summary>
        public static SeLePackUtility TryCreate(
        LePackApplicationId applicationId,
        LePackHardwareId hardwareID,
            string firmwareFile,
            out string errorMsg,
            bool isConnected)
        {
            try
            {
                SeLePackUtility seLePack = new SeLePackUtility(firmwareFile);
                // Is it a LePack file
                if (!seLePack.DecodeHeaderInfo(out errorMsg))
                {
                    return null;
                }

                if (seLePack.NumberOfItems != 1)
                {
                    errorMsg = Resources.NotImageFile;
                    return null;
                }

                if (seLePack.ApplicationId != (int)applicationId)
                {
                    errorMsg = Resources.NotFirmwareForThisApplication;
                    return null;
                }

                if (isConnected)
                {
                    if (seLePack.HardwareId != (int)hardwareID)
                    {
                        // Formatting an enum gives its name, or the plain number for an id the
                        // enum does not define.
                        errorMsg = string.Format(Resources.FirmwarePlatformTypeError,
                            (LePackHardwareId)seLePack.HardwareId, hardwareID);
                        return null;
                    }
                }
                return seLePack;
            }

            catch (Exception)
            {
                errorMsg = Resources.ErrorDecodeFirmwareFile;
            }

            return null;
        }
        public override string VersionString
        {
            get
            {
                // Release above 0 or Version above 71 uses the base format. Below that, Release is
                // always 0, so every result here starts with 0. and prints Release and Version as
                // plain numbers.
                if (lePackHeader.Release > 0 || lePackHeader.Version > 71)
                {
                    return base.VersionString;
                }

                // Is this a reader firmware made with SE LePackSimple.
                // Then Level is combined minorversion + standard delimiter
                // (fifth character in version)

                // If the level is a standard character then it is a
                // LePackSimple firmware.
                if (lePackHeader.Level == 0)
                {
                    return $"{lePackHeader.Release}.{lePackHeader.Version}";
                }

                // Only the low byte of Level counts. If it is in the printable ASCII range 32 to
                // 126, it is appended as one character; for example, Level 0x0241 gives 0x41 = 65,
                // which is in range. Any other byte gives .0.
                int lvl = lePackHeader.Level & 255;
                if (lvl >= 32 && lvl <= 126)
                {
                    return $"{lePackHeader.Release}.{lePackHeader.Version}" +
                           $".{Encoding.Default.GetString(new[] { (byte)lvl })[0]}";
                }

                return $"{lePackHeader.Release}.{lePackHeader.Version}.0";
            }
        }
    }
}
