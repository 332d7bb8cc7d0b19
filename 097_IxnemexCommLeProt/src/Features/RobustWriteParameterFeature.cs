/*
 * Wraps another parameters feature and passes info queries, loops and reads straight through, but
 * checks every write. Each value is first adjusted by its info. The values are then written and
 * read back, and the content read is compared with the adjusted value. Matching entries are
 * collected as done, and mismatching ones are written again recursively. The recursion stops when
 * nothing mismatches, or when every remaining entry still mismatches; in that second case only the
 * confirmed infos are returned. WriteParametersSkipCheck writes without any read-back.
 */
using Ixnemex.Common.Functional;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Comm.LeProt.Features
{
    /// <summary>
    /// Decorator for <see cref="IDeviceParametersFeature{TValueInfo}"/> which writes parameters,
    /// reads them back and writes again those which do not match the values in the device.
    /// </summary>
    public class RobustWriteParameterFeature<TValueInfo> : IDeviceParametersFeature<TValueInfo>
      where TValueInfo : ValueInfo
    {
        public RobustWriteParameterFeature(IDeviceParametersFeature<TValueInfo> feature)
        {
            Decoratee = feature ?? throw new NullReferenceException(nameof(feature));
        }

        protected IDeviceParametersFeature<TValueInfo> Decoratee { get; }

        public IEnumerable<TValueInfo> GetParameterInfos()
        {
            return Decoratee.GetParameterInfos();
        }

        public IEnumerable<IEnumerable<TValueInfo>> LoopParameters(LoopParametersMode mode)
        {
            return Decoratee.LoopParameters(mode);
        }

        public OperationDelegate<IDictionary<ValueInfo, Value>> ReadParameters(IEnumerable<ValueInfo> infos)
        {
            return Decoratee.ReadParameters(infos);
        }

        public OperationDelegate<IEnumerable<ValueInfo>> WriteParameters(IEnumerable<(ValueInfo valueInfo, object value)> values)
        {
            return (stream, progress) =>
            {
                // Adjusted and materialized once, so every retry compares against the same
                // adjusted values.
                IEnumerable<(ValueInfo valueInfo, object value)> adjusted =
                    values.Select(x => (x.valueInfo, (object)x.valueInfo.AdjustContent(x.value))).ToList();

                // Writes, then reads back only the infos the write reports, and runs the composed
                // operation with null as progress.
                Result<IDictionary<ValueInfo, Value>> ReadResult(IEnumerable<(ValueInfo valueInfo, object value)> vs)
                {
                    return OperationDelegate.FromResult(vs)
                        .Bind(items => Decoratee.WriteParameters(items))
                        .Bind(x => Decoratee.ReadParameters(x))
                        .Apply(op => op(stream, null));
                }

                Result<IEnumerable<ValueInfo>> innerWrite(IEnumerable<(ValueInfo valueInfo, object value)> remaining,
                                                           IEnumerable<ValueInfo> accumulated)
                {
                    IEnumerable<(ValueInfo valueInfo, object value)> ReadWrite(IDictionary<ValueInfo, Value> read)
                    {
                        return RobustWriteParameterFeature<TValueInfo>.ReadWrite(remaining, read);
                    }

                    Result<IEnumerable<ValueInfo>> WriteReadRest(IEnumerable<(ValueInfo valueInfo, object value)> vs)
                    {
                        // Entries are matched to the mismatch list by reference on the info.
                        // Entries absent from that list count as confirmed and are added to done.
                        List<(ValueInfo valueInfo, object value)> deviceReadValues = remaining.Where(
                            r => vs.FirstOrDefault(v => (object)v.valueInfo == r.valueInfo).valueInfo == null
                        ).ToList();

                        List<(ValueInfo valueInfo, object value)> deviceModified = remaining.Where(
                            r => vs.FirstOrDefault(v => (object)v.valueInfo == r.valueInfo).valueInfo != null
                        ).ToList();

                        IEnumerable<ValueInfo> done = accumulated.Concat(deviceReadValues.Select(w => w.valueInfo));

                        // With 3 values and 1 mismatch, the retry handles that 1. If it mismatches
                        // again, 1 of 1 means no progress, so the call returns the 2 confirmed
                        // infos.
                        if (deviceModified.Any() && deviceModified.Count() != remaining.Count())
                        {
                            return innerWrite(deviceModified, done);
                        }

                        return F.Ok(done.ToList().AsEnumerable());
                    }

                    // A failed write or read ends the whole write with that error, and infos
                    // confirmed in earlier rounds are dropped.
                    return ReadResult(remaining)
                          .Map(ReadWrite)
                          .Match(WriteReadRest, e => F.Error<IEnumerable<ValueInfo>>(e));
                }

                return innerWrite(adjusted.ToList(), Enumerable.Empty<ValueInfo>());
            };
        }

        public OperationDelegate<IEnumerable<ValueInfo>> WriteParametersSkipCheck(IEnumerable<(ValueInfo valueInfo, object value)> values)
        {
            // Values are neither adjusted nor verified on this path.
            return Decoratee.WriteParameters(values);
        }

        static internal IEnumerable<(ValueInfo valueInfo, object value)> ReadWrite(IEnumerable<(ValueInfo valueInfo, object value)> written,
                                                                            IDictionary<ValueInfo, Value> read)
        {
            // The indexer throws if a written entry was not read back. The comparison uses
            // Content's Equals, so a boxed int does not equal a boxed long holding the same
            // number.
            return written.Where(v => !read[v.valueInfo].Content.Equals(v.value));
        }

    }
}
