/*
 * Defines the item headers and their byte layouts, one class per header version 0 to 3, with
 * versions 1 to 3 each deriving from the one before. Every version starts with the 23-byte version
 * 0 prefix; versions 1 and 2 append product fields to reach 31 bytes, and version 3 appends flags
 * and a checksum to reach 66. Serialization is layered: each override calls its base, which
 * allocates an array of the object's own virtual Length and writes the version byte of the actual
 * type, then fills the bytes past its base's length. Parsing runs the other way: the ParseBasic
 * matching the version byte reads every remaining field in order.
 */
namespace Ixnemex.LePack
{
    using System;
    using System.IO;
    using System.Text;

    /// <summary>
    /// Holds the fields common to all header versions; only ImageSize can change after
    /// construction.
    /// </summary>
    public abstract class ItemHeader
    {
        private readonly AppType _type;
        private readonly ushort _applicationId;
        private readonly ushort _hardwareId;
        private readonly byte _destinationLink;
        private readonly byte _destinationAddress;
        private readonly bool _forcedUpdate;
        private readonly ushort[] _version;
        /// <summary>
        /// Kept in step with the image by Item, both when Data is set and when the item is
        /// serialized.
        /// </summary>
        private uint _imageSize;

        public abstract byte Version { get; }

        public abstract byte Length { get; }

        /// <summary>
        /// Returns exactly Length bytes, starting with Length minus one and then Version.
        /// </summary>
        internal abstract byte[] Serialize();

        internal ItemHeader(AppType type, ushort applicationId, ushort hardwareId, byte destinationLink,
            byte destinationAddress, bool forcedUpdate, ushort[] version)
        {
            if (version == null)
            {
                throw new ArgumentNullException("version");
            }

            _type = type;
            _applicationId = applicationId;
            _destinationLink = destinationLink;
            _destinationAddress = destinationAddress;
            _forcedUpdate = forcedUpdate;
            // The caller's array is copied, so later changes to that array do not reach the
            // header.
            _version = version.Clone() as ushort[];
            _hardwareId = hardwareId;
        }

        public AppType ApplicationType { get => _type; }

        public ushort ApplicationId { get => _applicationId; }

        public ushort HardwareId { get => _hardwareId; }

        public byte DestinationLink { get => _destinationLink; }

        public byte DestinationAddress { get => _destinationAddress; }

        public bool ForcedUpdate { get => _forcedUpdate; }

        /// <summary>
        /// Returns the stored copy itself, so writing into the returned array changes what
        /// Serialize emits.
        /// </summary>
        public ushort[] VersionNumber { get => _version; }

        public uint ImageSize { get => _imageSize; internal set => _imageSize = value; }
    }

    public class ItemHeader0 : ItemHeader
    {
        internal ItemHeader0(AppType type, ushort applicationId, ushort hardwareId, byte destinationLink,
            byte destinationAddress, bool forcedUpdate, ushort[] version)
            : base(type, applicationId, hardwareId, destinationLink, destinationAddress, forcedUpdate, version)
        {
        }

        public override byte Version { get => 0x00; }

        /// <summary>
        /// Layout: length, version, type, application id, link, address, forced flag, four version
        /// words at 9 to 16, hardware id at 17, image size at 19.
        /// </summary>
        public override byte Length { get => 23; }

        /// <summary>
        /// Reads the 21 bytes that follow the version byte, in the same order Serialize writes
        /// them.
        /// </summary>
        internal static ItemHeader ParseBasic(BinaryReader reader, byte len, byte version)
        {
            if (version != 0x00)
            {
                return null;
            }

            var appType = (AppType)reader.ReadUInt16();
            var appId = reader.ReadUInt16();
            var destLink = reader.ReadByte();
            var destAddress = reader.ReadByte();
            // Only a byte of exactly 1 counts as forced; 0, 2 or any other value reads as false.
            var forcedUpdate = reader.ReadByte() == 0x01;

            var appVersionNo = new ushort[]
            {
                reader.ReadUInt16(),
                reader.ReadUInt16(),
                reader.ReadUInt16(),
                reader.ReadUInt16()
            };

            var hdwId = reader.ReadUInt16();
            var imageSize = reader.ReadUInt32();

            return new ItemHeader0(appType, appId, hdwId, destLink, destAddress, forcedUpdate, appVersionNo) { ImageSize = imageSize };
        }

        internal override byte[] Serialize()
        {
            // Length is virtual, so for versions 1, 2 and 3 this array is 31 or 66 bytes long and
            // the derived Serialize fills the tail; byte 0 then holds 30 or 65, the count of bytes
            // after it.
            var bytes = new byte[Length];

            bytes[0] = (byte)(Length - 1); // Length
            bytes[1] = Version;
            BitConverter.GetBytes((ushort)ApplicationType).CopyTo(bytes, 2);
            BitConverter.GetBytes(ApplicationId).CopyTo(bytes, 4);
            bytes[6] = DestinationLink;
            bytes[7] = DestinationAddress;
            bytes[8] = (byte)(ForcedUpdate ? 1 : 0);

            // 4x2 Bytes
            for (int i = 0; i < 4; i++)
            {
                // Serialize reads the first four version entries and writes only those, so the
                // version array needs at least four.
                BitConverter.GetBytes(VersionNumber != null ? VersionNumber[i] : (ushort)0u).CopyTo(bytes, 9 + 2 * i);
            }

            BitConverter.GetBytes(HardwareId).CopyTo(bytes, 17);
            BitConverter.GetBytes(ImageSize).CopyTo(bytes, 19);

            return bytes;
        }
    }

    /// <summary>
    /// Version 1 adds an eight-byte product block at offsets 23 to 30: product id, release, and a
    /// two-character ASCII test version.
    /// </summary>
    public class ItemHeader1 : ItemHeader0
    {
        private uint _productId;
        private ushort _productRelease;
        private string _productTestVersion;

        internal ItemHeader1(AppType type, ushort applicationId, ushort hardwareId, byte destinationLink,
            byte destinationAddress, bool forcedUpdate, ushort[] version, uint productId, ushort productRelease, string productTestVersion)
            : base(type, applicationId, hardwareId, destinationLink, destinationAddress, forcedUpdate, version)
        {
            _productId = productId;
            _productRelease = productRelease;
            _productTestVersion = productTestVersion;
        }

        public override byte Version { get => 0x01; }

        public override byte Length { get => 31; }

        public uint ProductId { get => _productId; set => _productId = value; }

        public ushort ProductRelease { get => _productRelease; set => _productRelease = value; }

        public string ProductTestVersion { get => _productTestVersion; set => _productTestVersion = value; }

        /// <summary>
        /// Hides the version 0 parser rather than overriding it, since static methods are picked by
        /// the class named at the call.
        /// </summary>
        internal new static ItemHeader ParseBasic(BinaryReader reader, byte len, byte version)
        {
            if (version != 0x01)
            {
                return null;
            }

            var appType = (AppType)reader.ReadUInt16();
            var appId = reader.ReadUInt16();
            var destLink = reader.ReadByte();
            var destAddress = reader.ReadByte();
            var forcedUpdate = reader.ReadByte() == 0x01;

            var appVersionNo = new ushort[]
            {
                reader.ReadUInt16(),
                reader.ReadUInt16(),
                reader.ReadUInt16(),
                reader.ReadUInt16()
            };

            var hdwId = reader.ReadUInt16();
            var imageSize = reader.ReadUInt32();
            var prodId = reader.ReadUInt32();
            var prodRel = reader.ReadUInt16();
            // Both bytes are kept in the string, so a test version written as "A" reads back as
            // "A" followed by a NUL character.
            var prodTestVersion = Encoding.ASCII.GetString(reader.ReadBytes(2));

            return new ItemHeader1(appType, appId, hdwId, destLink,
                destAddress, forcedUpdate, appVersionNo, prodId, prodRel, prodTestVersion) { ImageSize = imageSize };
        }

        internal override byte[] Serialize()
        {
            // base.Length is a non-virtual call to the version 0 value, so the product block
            // always starts at offset 23 even in version 2 and 3 headers.
            var bytes = base.Serialize();

            BitConverter.GetBytes(ProductId).CopyTo(bytes, base.Length);
            BitConverter.GetBytes(ProductRelease).CopyTo(bytes, base.Length + 4);
            var testVersion = ProductTestVersion ?? string.Empty;

            // Only the first two characters are written and the rest of the field is zeroed; for
            // "A" one byte goes to 29, noZeros is 1 and byte 30 is cleared; for an empty string
            // both 29 and 30 are cleared.
            var noZeros = 2 - Encoding.ASCII.GetBytes(testVersion, 0, Math.Min(2, testVersion.Length), bytes, base.Length + 6);
            while (noZeros > 0)
            {
                bytes[base.Length + 8 - noZeros] = 0;
                noZeros -= 1;
            }

            return bytes;
        }
    }

    /// <summary>
    /// Same 31-byte layout and writer as version 1; only the version byte differs, and Item uses it
    /// for ConfigData.
    /// </summary>
    public class ItemHeader2 : ItemHeader1
    {
        internal ItemHeader2(AppType type, ushort applicationId, ushort hardwareId, byte destinationLink,
            byte destinationAddress, bool forcedUpdate, ushort[] version, uint productId, ushort productRelease, string productTestVersion)
            : base(type, applicationId, hardwareId, destinationLink, destinationAddress, forcedUpdate, version,
                  productId, productRelease, productTestVersion)
        {
        }

        public override byte Version { get => 0x02; }

        /// <summary>
        /// Reads the same fields as the version 1 parser but builds a version 2 header.
        /// </summary>
        internal new static ItemHeader ParseBasic(BinaryReader reader, byte len, byte version)
        {
            if (version != 0x02)
            {
                return null;
            }

            var appType = (AppType)reader.ReadUInt16();
            var appId = reader.ReadUInt16();
            var destLink = reader.ReadByte();
            var destAddress = reader.ReadByte();
            var forcedUpdate = reader.ReadByte() == 0x01;

            var appVersionNo = new ushort[]
            {
                reader.ReadUInt16(),
                reader.ReadUInt16(),
                reader.ReadUInt16(),
                reader.ReadUInt16()
            };

            var hdwId = reader.ReadUInt16();
            var imageSize = reader.ReadUInt32();
            var prodId = reader.ReadUInt32();
            var prodRel = reader.ReadUInt16();
            var prodTestVersion = Encoding.ASCII.GetString(reader.ReadBytes(2));

            return new ItemHeader2(appType, appId, hdwId, destLink,
                destAddress, forcedUpdate, appVersionNo, prodId, prodRel, prodTestVersion) { ImageSize = imageSize };
        }
    }

    /// <summary>
    /// Version 3 adds three flag bytes and a 32-byte ASCII checksum after the 31-byte version 1
    /// layout, giving 66 bytes.
    /// </summary>
    public class ItemHeader3 : ItemHeader2
    {
        /// <summary>
        /// These four values occupy bytes 31 to 65 and exist only in version 3.
        /// </summary>
        private bool _imageCompression;
        private bool _imageSignature;
        private bool _imageEncryption;
        private string _imageChecksum;

        internal ItemHeader3(AppType type, ushort applicationId, ushort hardwareId, byte destinationLink,
            byte destinationAddress, bool forcedUpdate, ushort[] version, uint productId, ushort productRelease,
            string productTestVersion,
            bool imageCompression, bool imageSignature, bool imageEncryption, string imageChecksum)
            : base(type, applicationId, hardwareId, destinationLink, destinationAddress, forcedUpdate, version,
                  productId, productRelease, productTestVersion)
        {
            _imageCompression = imageCompression;
            _imageSignature = imageSignature;
            _imageEncryption = imageEncryption;
            _imageChecksum = imageChecksum;
        }

        public override byte Version { get => 0x03; }

        public override byte Length { get => 66; }

        public bool ImageCompression { get => _imageCompression; set => _imageCompression = value; }

        public bool ImageSignature { get => _imageSignature; set => _imageSignature = value; }

        public bool ImageEncryption { get => _imageEncryption; set => _imageEncryption = value; }

        public string ImageChecksum { get => _imageChecksum; set => _imageChecksum = value; }

        internal override byte[] Serialize()
        {
            // The base fills the first 31 bytes of the 66-byte array. Unused checksum bytes stay zero.
            var bytes = base.Serialize();

            // base.Length resolves to the inherited value 31, so the three flags land at 31, 32
            // and 33 and the checksum at 34 to 65.
            bytes[base.Length] = (byte)(ImageCompression ? 1 : 0);
            bytes[base.Length + 1] = (byte)(ImageSignature ? 1 : 0);
            bytes[base.Length + 2] = (byte)(ImageEncryption ? 1 : 0);
            var checksum = ImageChecksum ?? string.Empty;
            // A checksum longer than 32 characters is cut to its first 32; characters outside
            // ASCII are written as question marks.
            Encoding.ASCII.GetBytes(checksum, 0, Math.Min(32, checksum.Length), bytes, base.Length + 3);

            return bytes;
        }

        /// <summary>
        /// Reads the 64 bytes after the version byte: the version 1 fields, then the three flags
        /// and the checksum.
        /// </summary>
        internal new static ItemHeader ParseBasic(BinaryReader reader, byte len, byte version)
        {
            if (version != 0x03)
            {
                return null;
            }

            var appType = (AppType)reader.ReadUInt16();
            var appId = reader.ReadUInt16();
            var destLink = reader.ReadByte();
            var destAddress = reader.ReadByte();
            var forcedUpdate = reader.ReadByte() == 0x01;

            var appVersionNo = new ushort[]
            {
                reader.ReadUInt16(),
                reader.ReadUInt16(),
                reader.ReadUInt16(),
                reader.ReadUInt16()
            };

            var hdwId = reader.ReadUInt16();
            var imageSize = reader.ReadUInt32();
            var prodId = reader.ReadUInt32();
            var prodRel = reader.ReadUInt16();
            var prodTestVersion = Encoding.ASCII.GetString(reader.ReadBytes(2));

            var imageCompression = reader.ReadByte() == 0x01;
            var imageSignature = reader.ReadByte() == 0x01;
            var imageEncryption = reader.ReadByte() == 0x01;
            // All 32 bytes become the string, so zero padding from a shorter checksum comes back
            // as trailing NUL characters.
            var imageChecksum = Encoding.ASCII.GetString(reader.ReadBytes(32));

            return new ItemHeader3(appType, appId, hdwId, destLink,
                destAddress, forcedUpdate, appVersionNo, prodId, prodRel, prodTestVersion,
                imageCompression, imageSignature, imageEncryption, imageChecksum) { ImageSize = imageSize };
        }
    }
}
