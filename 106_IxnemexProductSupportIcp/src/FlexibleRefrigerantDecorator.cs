/*
 * Wraps another parameters feature so that writing the refrigerant type parameter becomes a
 * multi-step device exchange, while listing and reading pass straight through. When a write batch
 * holds the type parameter, the other values are written together with a zero refrigerant id. The
 * device checksum is then polled until it reads zero, the encoded refrigerant is uploaded as a
 * file, and the real id is written and read back. Last, the checksum is polled until it matches
 * the uploaded CRC and the type until it reads back. Batches without the type parameter go to the
 * wrapped feature unchanged.
 */
using Ixnemex.Common.Extensions;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Comm.LeProt;
using Ixnemex.Data.Refrigerant;
using Ixnemex.Data.Refrigerant.Protobuf;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Ixnemex.ProductSupport.Icp
{
    public class FlexibleRefrigerantDecorator<TValueInfo> : IDeviceParametersFeature<TValueInfo>
        where TValueInfo : ValueInfo
    {
        private const string REFID_CONST = "Refrigerant.Id";
        private const string REFNAME_CONST = "Refrigerant.Name";
        private const string REFCHECKSUM_CONST = "Refrigerant.Checksum";

        /// <summary>
        /// Holds the caller-given parameter id whose write triggers the upload, unlike the fixed
        /// ids above.
        /// </summary>
        private readonly string _refTypeId;
        private readonly IDeviceFileOperationsFeature _fileOperationsFeature;
        private readonly TValueInfo _refIdInfo;

        public FlexibleRefrigerantDecorator(string refType, IDeviceParametersFeature<TValueInfo> decoratee, IDeviceFileOperationsFeature fileOperationsFeature)
        {
            _refTypeId = refType ?? throw new ArgumentNullException(nameof(refType));
            Decoratee = decoratee ?? throw new ArgumentNullException(nameof(decoratee));
            _fileOperationsFeature = fileOperationsFeature ?? throw new ArgumentNullException(nameof(fileOperationsFeature));

            // First throws if the wrapped feature lists no parameter with id Refrigerant.Id, so
            // construction fails for such a device.
            _refIdInfo = Decoratee.GetParameterInfos().First(pi => pi.Id == REFID_CONST);
        }

        public IDeviceParametersFeature<TValueInfo> Decoratee { get; }

        public IEnumerable<TValueInfo> GetParameterInfos() => Decoratee.GetParameterInfos();

        public IEnumerable<IEnumerable<TValueInfo>> LoopParameters(LoopParametersMode mode) => Decoratee.LoopParameters(mode);

        public OperationDelegate<IDictionary<ValueInfo, Value>> ReadParameters(IEnumerable<ValueInfo> infos) => Decoratee.ReadParameters(infos);

        public OperationDelegate<IEnumerable<ValueInfo>> WriteParameters(IEnumerable<(ValueInfo, object)> values)
        {
            // Get id and type 
            var (viId, vId) = values.FirstOrDefault(a => a.Item1.Id == _refTypeId);
            // A batch without the type parameter leaves viId null and is forwarded as is; if the
            // batch holds the type parameter more than once, only the first entry is used.
            if (_refIdInfo is null || viId is null)
                return Decoratee.WriteParameters(values);

            // Only a boxed double is accepted, and any other content becomes 0 and is rejected
            // below; the cast to uint drops the fraction, so 12.7 becomes refrigerant 12.
            double refIdDouble = (vId is double d) ? d : 0;
            var refrigerantId = (uint)refIdDouble;

            if (refrigerantId == 0)
                return OperationDelegate.FromError<IEnumerable<ValueInfo>>(new CommunicationException("Ref id is zero"));

            // The refrigerant must be in the local store, because its encoded data is what gets
            // uploaded.
            if (!RefrigerantStore.Index.ContainsKey(refrigerantId))
                return OperationDelegate.FromError<IEnumerable<ValueInfo>>(new CommunicationException("Refrigerant file doesn't exist"));

            // The type value is swapped for a zero refrigerant id written in the same batch. The
            // zero-id info is then dropped from the reported list so callers see only their own
            // parameters. The type parameter's info is appended at the end once it reads back.
            var writeValues = values.Where(x => x.Item1.Id != _refTypeId)
                .Concat( [ (_refIdInfo, (object) 0d) ]);
            
            // Clear checksum
            return OperationDelegate.FromLog("Refrigerant: Write parameters + Clear CRC")
                    .ThenRight(Decoratee.WriteParameters(writeValues))
                    .Map(ws => ws.Where(vi => vi != _refIdInfo))
                .ThenLeft(
                    OperationDelegate.Retry(
                        OperationDelegate.Assert(
                            Decoratee.ReadParameter(REFCHECKSUM_CONST),
                            v => v.Content is double d && d == 0, "Checksum was not cleared"),
                        50, TimeSpan.FromMilliseconds(250)))
                // Send file	
                .Then(
                    new OperationDelegate<uint>((s, p) =>
                    {
                        // Encoding and CRC run only when this step executes, after the checksum
                        // has cleared; the CRC over the exact uploaded bytes, seeded with 0, is
                        // the value the device checksum must later equal.
                        var refrigerant = RefrigerantStore.Index[refrigerantId];
                        var bytes = RefrigerantEncoder.Encode(refrigerant, false);
                        var crc = Crc32.ComputeCrc32(bytes, 0, bytes.Length, 0);
                        using (var ms = new MemoryStream(bytes))
                        {
                            // The file is named Rfg plus the refrigerant Id, e.g. Rfg12; result is
                            // invoked inside the using block because the stream is disposed when
                            // it ends.
                            var result = _fileOperationsFeature.UploadFile($"Rfg{refrigerant.Id}", ms, default)
                                .Retry(3, TimeSpan.FromMilliseconds(100))
                                .Map(_ => crc);
                            return result(s, p);
                        }
                    }),
                    (ws, crc) => (ws, crc))
                // Retry write to ref.Id until it sticks
                .ThenLeft(Decoratee.WriteParameter(REFID_CONST, (double)refrigerantId)
                        .Then(Decoratee.ReadParameter(REFID_CONST), (_, r) => r)
                    .Assert(r => r.Content.Equals((double)refrigerantId), "Failed to write to Ref.Id")
                    .Retry(300, TimeSpan.FromMilliseconds(100)))
                // Sanity check that the checksum is the same, retry every 250 ms until it is...
                .Bind(z => Decoratee.ReadParameter(REFCHECKSUM_CONST)
                        .Assert(v => v.Content is double d && d == z.Item2, $"Checksum = {z.Item2}")
                        .Map(_ => z)
                    .Retry(300, TimeSpan.FromMilliseconds(250)))
                // Sanity check that the type is the same, retry every 250 ms until it is...
                .Bind(z => Decoratee.ReadParameter(_refTypeId)
                        .Assert(v => v.Content != null, $"Unable to read {_refTypeId}")
                        .Map(v => z.Item1.Concat( [ v.Information ] ) )
                    .Retry(300, TimeSpan.FromMilliseconds(250)));
        }
    }
}
