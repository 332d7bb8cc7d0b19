using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Comm.Core;

namespace Ixnemex.Comm.LeProt
{
    /// <summary>
    /// The 7 byte header in front of every fumogram, request or answer: command, group, item,
    /// count, a 16 bit index (little-endian) and a spare byte.
    /// </summary>
    public struct FumoHeader
    {
        public const int Length = 7;

        public byte Command;
        public byte Group;
        public byte Item;
        public byte Count;
        public ushort Index;
        public byte Spare;

        public byte[] Encode()
            => new[] { Command, Group, Item, Count, (byte)Index, (byte)(Index >> 8), Spare };

        public static FumoHeader Decode(byte[] fumo)
        {
            if (fumo == null || fumo.Length < Length)
                throw new CommunicationException("Fumogram too short.");
            return new FumoHeader
            {
                Command = fumo[0],
                Group = fumo[1],
                Item = fumo[2],
                Count = fumo[3],
                Index = (ushort)(fumo[4] | (fumo[5] << 8)),
                Spare = fumo[6]
            };
        }
    }

    /// <summary>
    /// Fumogram commands.
    /// </summary>
    public static class FumoCommand
    {
        public const byte Upload1 = 0x11;
        public const byte SetPar = 0x12;
        public const byte GetRaw = 0x21;
        public const byte Upload2 = 0x22;
    }

    /// <summary>
    /// Master side of the fumogram (parameter) protocol, carried in LaBuss Fumogram telegrams.
    /// </summary>
    public class FumoMasterProtocol
    {
        public FumoMasterProtocol(string instanceName = null)
        {
            LaBuss = new LaBussProtocol(instanceName);
        }

        public LaBussProtocol LaBuss { get; }

        private static byte[] Fumogram(FumoHeader header, IEnumerable<byte> body = null)
            => header.Encode().Concat(body ?? Enumerable.Empty<byte>()).ToArray();

        private static byte[] Body(byte[] fumo)
        {
            FumoHeader.Decode(fumo);
            return fumo.Skip(FumoHeader.Length).ToArray();
        }

        public byte[] EncodeUpload1(byte task, ushort par)
            => Fumogram(new FumoHeader { Command = FumoCommand.Upload1, Group = task, Item = (byte)par, Count = 1, Index = par });

        public static Upload1 DecodeUpload1Response(byte[] fumo)
            => Upload1.Deserialize(Body(fumo), 0);

        public byte[] EncodeUpload2Request(ushort startIndex, int count)
            => Fumogram(new FumoHeader { Command = FumoCommand.Upload2, Count = (byte)count, Index = startIndex, Spare = (byte)startIndex });

        /// <summary>
        /// Decodes count Upload2 entries following the header.
        /// </summary>
        public Upload2[] DecodeUpload2Response(byte[] fumo, int count)
        {
            var body = Body(fumo);
            return Enumerable.Range(0, count)
                .Where(i => (i + 1) * Upload2.StructSize <= body.Length)
                .Select(i => Upload2.Deserialize(body, i * Upload2.StructSize))
                .ToArray();
        }

        /// <summary>
        /// One group and item byte pair per index; the answer size limit goes in the index field.
        /// </summary>
        public byte[] EncodeGetRawRequest(ParameterIndex[] indexes, int maxDataBytes)
            => Fumogram(
                new FumoHeader { Command = FumoCommand.GetRaw, Count = (byte)indexes.Length, Index = (ushort)maxDataBytes },
                indexes.SelectMany(i => new[] { (byte)i.Group, (byte)i.Parameter }));

        public byte[] DecodeGetRaw(byte[] fumo) => Body(fumo);

        /// <summary>
        /// The body is the type byte followed by the value.
        /// </summary>
        public byte[] EncodeSetPar(ParameterIndex index, byte type, byte[] value)
            => Fumogram(
                new FumoHeader { Command = FumoCommand.SetPar, Group = (byte)index.Group, Item = (byte)index.Parameter, Count = 1 },
                new[] { type }.Concat(value));
    }

    /// <summary>
    /// Slave side of the fumogram protocol, as a device answers it.
    /// </summary>
    public class FumoSlaveProtocol
    {
        public FumoSlaveProtocol(byte slaveAddress, string instanceName = null)
        {
            SlaveAddress = slaveAddress;
            LaBuss = new LaBussProtocol(instanceName);
        }

        public byte SlaveAddress { get; }

        public LaBussProtocol LaBuss { get; }

        /// <summary>
        /// Splits a fumogram into its header and body.
        /// </summary>
        public byte[] DecodeFumoGram(byte[] fumo, out FumoHeader header)
        {
            header = FumoHeader.Decode(fumo);
            return fumo.Skip(FumoHeader.Length).ToArray();
        }

        public byte[] EncodeUpload2Response(byte serialIndexByte, Upload2[] upload2s)
            => new FumoHeader { Command = FumoCommand.Upload2, Count = (byte)upload2s.Length, Spare = serialIndexByte }.Encode()
                .Concat(upload2s.SelectMany(u => u.Serialize()))
                .ToArray();

        public byte[] EncodeSetParResponse(byte count)
            => new FumoHeader { Command = FumoCommand.SetPar, Count = count }.Encode();

        public byte[] EncodeGetRawResponse(byte[] itemData, byte count)
            => new FumoHeader { Command = FumoCommand.GetRaw, Count = count }.Encode().Concat(itemData).ToArray();
    }
}
