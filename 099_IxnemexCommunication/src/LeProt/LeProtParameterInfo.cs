using System;
using Ixnemex.Core.Data;
using Wire = Ixnemex.Comm.LeProt;

namespace Ixnemex.Communication.LeProt
{
    /// <summary>
    /// A LeProt device parameter as LeProtDevice and ParameterFile know it. Its encoding rules are
    /// those of the protocol library: the value bytes are encoded and decoded by the
    /// Ixnemex.Comm.LeProt.LeProtParameterInfo built from the same definition (WireInfo).
    /// </summary>
    public class LeProtParameterInfo : ValueInfo
    {
        public static readonly byte[,] CAccessLevels = Wire.LeProtParameterInfo.CAccessLevels;

        public LeProtParameterInfo(string name, ParameterIndex index, ParameterType dataType, byte format, int size, DfFlags flags,
                                   byte? accessLevelRead, byte? accessLevelWrite, double? minValue, double? maxValue, double? defaultValue,
                                   uint? scaling = null, bool? bcdEncoded = false)
            : this(new Wire.LeProtParameterInfo(name, new Wire.ParameterIndex(index.Group, index.Parameter), (Wire.ParameterType)dataType, format, size, (Wire.DfFlags)flags,
                accessLevelRead ?? 0, accessLevelWrite ?? 0, minValue, maxValue, defaultValue, scaling, bcdEncoded ?? false), dataType, flags)
        {
        }

        private LeProtParameterInfo(Wire.LeProtParameterInfo wireInfo, ParameterType dataType, DfFlags flags)
            : base(wireInfo.Id, wireInfo.Type, wireInfo.Size)
        {
            WireInfo = wireInfo;
            DataType = dataType;
            Flags = flags;
        }

        /// <summary>
        /// The same parameter in the protocol library, which holds the encoding rules.
        /// </summary>
        internal Wire.LeProtParameterInfo WireInfo { get; }

        public ParameterIndex Index => new ParameterIndex(WireInfo.Index.Group, WireInfo.Index.Parameter);
        public ParameterType DataType { get; }
        public byte Format => WireInfo.Format;
        public uint? Scaling => WireInfo.Scaling;
        public DfFlags Flags { get; }
        public byte AccessLevelRead => WireInfo.AccessLevelRead;
        public byte AccessLevelWrite => WireInfo.AccessLevelWrite;
        public double? MinValue => WireInfo.MinValue;
        public double? MaxValue => WireInfo.MaxValue;
        public double? DefaultValue => WireInfo.DefaultValue;
        public bool BcdEncoded => WireInfo.BcdEncoded;

        public static int ValueSize(ParameterType dataType, int definedSize) => Wire.LeProtParameterInfo.ValueSize((Wire.ParameterType)dataType, definedSize);

        public static string GetFormat(byte format) => Wire.LeProtParameterInfo.GetFormat(format);

        public static byte ParseFormat(string value) => Wire.LeProtParameterInfo.ParseFormat(value);
    }
}
