/*
 * Reads, checks and writes firmware package files laid out as a fixed header, an image, zero
 * padding and a trailing 16-bit CRC. TryCreate calls DecodeHeaderInfo, which verifies the CRC,
 * parses the header with ReadLePackHeader and keeps it in lePackHeader for the properties and
 * VersionString. GenerateLePackFile writes the same layout with a chained CRC. GetLePackFile
 * returns the image by its ImageSize without checking the CRC.
 */
using System;
using System.IO;
using System.Text;

namespace Ixnemex.Best.Common.Utilities
{
    public partial class LePackUtility
    {
        /// <summary>
        /// Set only by DecodeHeaderInfo. Before that every field is zero, so the properties and
        /// VersionString report zeros.
        /// </summary>
        protected LePackHeader lePackHeader;

        /// <summary>
        /// Fields are in file order: 5 tag bytes, then 24 bytes of numbers, 29 in all. Multi-byte
        /// values are little-endian, as BinaryReader and BinaryWriter handle them.
        /// </summary>
        public struct LePackHeader
        {
            public string Tag;
            public byte NumberOfItems;
            public byte HeaderLength;
            public byte HeaderVersion;
            public UInt16 ApplicationType;
            public UInt16 ApplicationId;
            public byte DestinationLink;
            public byte DestinationAddress;
            public byte ForcedUpdate;
            public UInt16 Release;
            public UInt16 Version;
            public UInt16 Level;
            public UInt16 Patch;
            public UInt16 HardwareId;
            public UInt32 ImageSize;
        }

        public LePackUtility(string firmwareFile)
        {
            FirmwareFile = firmwareFile;
        }

        private string FirmwareFile { get; set; }

        /// <summary>
        /// Reads from the stream's current position, so callers seek first, and leaveOpen keeps the
        /// stream usable afterwards. Any exception inside, the version check included, reaches the
        /// caller as one exception with ErrorReadingLepackHeader.
        /// </summary>
        private static LePackHeader ReadLePackHeader(Stream fileStream)
        {
            var lepackHeader = new LePackHeader();
            try
            {
                using (var binaryReader = new BinaryReader(
                        fileStream, Encoding.Default, true))
                {
                    lepackHeader.Tag =
                        Encoding.Default.GetString(binaryReader.ReadBytes(5));
                    lepackHeader.NumberOfItems = binaryReader.ReadByte();
                    lepackHeader.HeaderLength = binaryReader.ReadByte();
                    lepackHeader.HeaderVersion = binaryReader.ReadByte();
                    if (lepackHeader.HeaderVersion != 0)
                    {
                        throw new Exception(
                            Resources.OnlySupportHeaderVersion0);
                    }
                    lepackHeader.ApplicationType = binaryReader.ReadUInt16();
                    lepackHeader.ApplicationId = binaryReader.ReadUInt16();
                    lepackHeader.DestinationLink = binaryReader.ReadByte();
                    lepackHeader.DestinationAddress = binaryReader.ReadByte();
                    lepackHeader.ForcedUpdate = binaryReader.ReadByte();
                    lepackHeader.Release = binaryReader.ReadUInt16();
                    lepackHeader.Version = binaryReader.ReadUInt16();
                    lepackHeader.Level = binaryReader.ReadUInt16();
                    lepackHeader.Patch = binaryReader.ReadUInt16();
                    lepackHeader.HardwareId = binaryReader.ReadUInt16();
                    lepackHeader.ImageSize = binaryReader.ReadUInt32();
                }

                return lepackHeader;
            }
            catch (Exception)
            {
                throw new Exception(Resources.ErrorReadingLepackHeader);
            }
        }
        /// <summary>
        /// SEi1 and Cmsw01 both give Resources.Switch. Any unlisted id gives an empty string in the
        /// mismatch message.
        /// </summary>
        private static string GetHardwareDescriptionString(
            LePackHardwareId platformId)
        {
            string hardwareDescription;
            switch (platformId)
            {
                case LePackHardwareId.Cmrc01:
                    hardwareDescription = Resources.Reader;
                    break;
                case LePackHardwareId.SEi1:
                    hardwareDescription = Resources.Switch;
                    break;
                case LePackHardwareId.Cmrc012:
                    hardwareDescription = Resources.Reader2;
                    break;
                case LePackHardwareId.Cmsw01:
                    hardwareDescription = Resources.Switch;
                    break;
                case LePackHardwareId.Cmsw012:
                    hardwareDescription = Resources.Switch2;
                    break;
                default:
                    hardwareDescription = string.Empty;
                    break;
            }

            return hardwareDescription;
        }
        /// <summary>
        /// Try to read from LePack
        /// </summary>
        public static LePackUtility TryCreate(LePackApplicationId applicationId,
        LePackHardwareId hardwareId,
            string firmwareFile,
            out string errorMsg,
            bool isConnected)
        {
            // Checks run in order, and the first failure sets errorMsg and returns null: CRC and
            // header, then exactly one item, then application id, then hardware id only when
            // isConnected. On success errorMsg is the empty string set by DecodeHeaderInfo. Other
            // exceptions become ErrorDecodeFirmwareFile.
            try
            {
                LePackUtility lePack = new LePackUtility(firmwareFile);
                // Is it a LePack file
                if (!lePack.DecodeHeaderInfo(out errorMsg))
                {
                    return null;
                }

                if (lePack.NumberOfItems != 1)
                {
                    errorMsg = Resources.NotImageFile;
                    return null;
                }
                
                if (lePack.ApplicationId != (int)applicationId)
                {
                    errorMsg = Resources.NotFirmwareForThisApplication;
                    return null;
                }

                if (isConnected)
                {
                    if (lePack.HardwareId != (int)hardwareId)
                    {
                        errorMsg = string.Format(Resources.FirmwarePlatformTypeError,
                            GetHardwareDescriptionString((LePackHardwareId)lePack.HardwareId),
                            GetHardwareDescriptionString(hardwareId));
                        return null;
                    }
                }
                return lePack;
            }

            catch (Exception)
            {
                errorMsg = Resources.ErrorDecodeFirmwareFile;
            }

            return null;
        }

        /// <summary>
        /// Returns false with errorInfo set instead of throwing. The CRC is verified before parsing
        /// and the tag is checked last, after lePackHeader is already overwritten, so a tag failure
        /// still leaves the new header in the field.
        /// </summary>
        public bool DecodeHeaderInfo(out string errorInfo)
        {
            errorInfo = string.Empty;
            try
            {
                using (FileStream fileStream = new FileStream(FirmwareFile,
                    FileMode.Open, FileAccess.Read))
                {
                    // The last two bytes hold the stored CRC, so only the rest is summed. A file
                    // under two bytes makes the array size negative, and the exception ends in the
                    // outer catch as ErrorDecodeFirmwareFile.
                    byte[] content = new byte[fileStream.Length - 2];
                    int controlBytesTotal = fileStream.Read(content, 0,
                        (int)fileStream.Length - 2);

                    UInt16 checkSum = Checksum(0xFFFF, content);

                    // The stream now sits on the final two bytes, which are read as a
                    // little-endian UInt16.
                    using (BinaryReader binaryReader = new BinaryReader(
                        fileStream, Encoding.Default, true))
                    {
                        if (binaryReader.ReadUInt16() != checkSum)
                        {
                            errorInfo = Resources.CheckSumError;
                            return false;
                        }
                    }
                    try
                    {
                        // The CRC pass left the stream at its end, and ReadLePackHeader reads from
                        // the current position.
                        fileStream.Seek(0, SeekOrigin.Begin);
                        lePackHeader = ReadLePackHeader(fileStream);
                    }
                    catch (Exception ex)
                    {
                        errorInfo = ex.Message;
                        return false;
                    }

                    fileStream.Close();
                }

                if (!string.Equals(lePackHeader.Tag, LE_PACK_TAG_PD))
                {
                    errorInfo = Resources.LePackTagError ;
                    return false;
                }

                return true;
            }

            catch (Exception)
            {
                errorInfo = Resources.ErrorDecodeFirmwareFile;
                return false;
            }
        }

        /// <summary>
        /// The header struct is a copy, so the caller's value is unchanged. Tag, header version,
        /// header length and ImageSize are forced here; the rest comes from the caller.
        /// FileMode.Create replaces an existing file, and the method returns true or throws.
        /// </summary>
        public bool GenerateLePackFile(LePackHeader header, byte[] content)
        {
            header.Tag = LE_PACK_TAG_PD;
            header.HeaderVersion = 0;
            header.HeaderLength = 22;
            header.ImageSize = (UInt32)content.Length;

            using (FileStream fileStream =
                new FileStream(FirmwareFile, FileMode.Create, FileAccess.ReadWrite))
            {
                using (BinaryWriter writer =
                    new BinaryWriter(fileStream, Encoding.Default, true))
                {
                    // Order must match ReadLePackHeader. The tag has no length prefix, so it only
                    // lines up with the reader's fixed 5-byte read when it encodes to 5 bytes.
                    writer.Write(Encoding.Default.GetBytes(header.Tag));
                    writer.Write(header.NumberOfItems);
                    writer.Write(header.HeaderLength);
                    writer.Write(header.HeaderVersion);
                    writer.Write(header.ApplicationType);
                    writer.Write(header.ApplicationId);
                    writer.Write(header.DestinationLink);
                    writer.Write(header.DestinationAddress);
                    writer.Write(header.ForcedUpdate);
                    writer.Write(header.Release);
                    writer.Write(header.Version);
                    writer.Write(header.Level);
                    writer.Write(header.Patch);
                    writer.Write(header.HardwareId);
                    writer.Write(header.ImageSize);

                    // Reads the header back to checksum it. This also leaves the position at the
                    // header's end, where the image goes.
                    fileStream.Seek(0, SeekOrigin.Begin);
                    byte[] content1 = new byte[fileStream.Length];
                    int controlBytesTotal1 =
                        fileStream.Read(content1, 0, content1.Length);

                    UInt16 checkSum = Checksum(0xFFFF, content1);
                    // Seeding with the previous result continues one CRC over header, image and
                    // padding, the same block DecodeHeaderInfo checks.
                    checkSum = Checksum(checkSum, content);

                    fileStream.Write(content, 0, content.Length);

                    // Pads so that header, image, padding and the 2-byte CRC total a multiple of
                    // 1024. A 29-byte header and a 1000-byte image give 1031 % 1024 = 7, so
                    // padding is 1017 and the file is 2048 bytes. When the sum is already a
                    // multiple, a full 1024 bytes are added.
                    byte[] remainingBytes =
                        new byte[1024 - (content1.Length + content.Length + 2) % 1024];

                    checkSum = Checksum(checkSum, remainingBytes);
                    fileStream.Write(remainingBytes, 0, remainingBytes.Length);

                    writer.Write(checkSum);
                }

                fileStream.Close();
                return true;
            }
        }

        /// <summary>
        /// Elements are joined with dots, separator runs are collapsed to one dot, and trailing
        /// dots are trimmed, so empty trailing elements vanish. For example, Release 4, Version 5,
        /// and Level and Patch 65535 give 4.5.. before the replacements. Virtual so SeLePackUtility
        /// can override it.
        /// </summary>
        public virtual string VersionString =>
            $"{GetVersionElementString(lePackHeader.Release)}.{GetVersionElementString(lePackHeader.Version)}.{GetVersionElementString(lePackHeader.Level)}.{GetVersionElementString(lePackHeader.Patch)}"
                .Replace(VERSION_SEPARATOR_RUN_1, ".")
                .Replace(VERSION_SEPARATOR_RUN_2, ".")
                .TrimEnd('.');

        public int NumberOfItems => lePackHeader.NumberOfItems;
        public int ApplicationId => lePackHeader.ApplicationId;
        public int HardwareId => lePackHeader.HardwareId;

        /// <summary>
        /// Mapping by range: 65535 gives an empty element, and 0 to 65279 gives the decimal number.
        /// 65313 to 65407 gives one character decoded from the low byte with Encoding.Default. Any
        /// other value gives the text v.
        /// </summary>
        protected string GetVersionElementString(int versionElement)
        {
            if (versionElement == 65535)
            {
                return string.Empty;
            }

            if ((versionElement >= 0) && (versionElement <= 65279))
            {
                return versionElement.ToString();
            }

            if ((versionElement >= 65313) &&
                (versionElement <= 65407))
            {
                Encoding aEncoding = Encoding.Default;
                byte[] bytes = new byte[1];
                bytes[0] = (byte)(versionElement & 0xFF);
                return aEncoding.GetString(bytes);
            }

            return "v";
        }

        /// <summary>
        /// Returns the ImageSize bytes directly after the header, leaving padding and CRC unread. A
        /// wrong tag gives an empty array, and a bad header throws ErrorReadingLepackHeader.
        /// </summary>
        public static byte[] GetLePackFile(string lePackFileName)
        {
            using (FileStream fileStream =
                new FileStream(lePackFileName, FileMode.Open, FileAccess.Read))
            {
                LePackHeader lePackHeader = ReadLePackHeader(fileStream);

                if (string.Equals(lePackHeader.Tag, LE_PACK_TAG_PD))
                {
                    byte[] content = new byte[lePackHeader.ImageSize];
                    int controlBytesTotal1 =
                        fileStream.Read(content, 0, content.Length);

                    return content;
                }

                fileStream.Close();
            }

            return new byte[0];
        }
        /// <summary>
        /// Bitwise CRC-16, most significant bit first, with polynomial 0x1021. Seed it with 0xFFFF
        /// for a new sum, or with a previous result to continue over more data. The 32-bit
        /// accumulator keeps bits shifted past bit 15, but they never reach the low 16 bits, and
        /// the cast drops them.
        /// </summary>
        private UInt16 Checksum(UInt16 initial, byte[] b)
        {
            UInt32 result = initial;

            byte[] dataArray = b;

            for (int i = 0; i < dataArray.Length; i++)
            {
                byte data = dataArray[i];
                result ^= (UInt32)(data << 8);
                for (int bitFlag = 0; bitFlag < 8; bitFlag++)
                {
                    if ((result & 0x8000) == 0x8000)
                    {
                        result <<= 1;
                        result ^= 0x1021;
                    }
                    else
                    {
                        result <<= 1;
                    }
                }
            }

            return (UInt16)result;
        }
    }
}
