/*
 * Holds a fixed list of LeProt parameter infos and turns read and write requests into operation
 * delegates that call the injected read and write functions. Reads cast the infos to
 * LeProtParameterInfo, call the read function, and key the returned values by their info. Writes
 * log every id and value, convert each value (strings are parsed), and pass the values to the
 * write function. Exceptions raised inside the try blocks become error results. LoopParameters
 * cuts the parameters into batches that fit the byte and request limits of the compatibility mode,
 * and can repeat the non-Const ones endlessly.
 */
using Ixnemex.Common.Functional;
using Ixnemex.Common.Logging;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using static Ixnemex.Common.Functional.ApplyExtension;

namespace Ixnemex.Comm.LeProt.Features
{
    /// <summary>
    /// This feature provides operations to work with LeProt device parameters.
    /// </summary>
    internal sealed class ParametersFeature : IDeviceParametersFeature<LeProtParameterInfo>
    {
        /// <summary>
        /// Materialized once, so GetParameterInfos and LoopParameters always see the same items in
        /// the same order.
        /// </summary>
        private readonly IList<LeProtParameterInfo> _parameters;
        /// <summary>
        /// Chooses the byte and request limits that SplitToReadRequests applies to each batch.
        /// </summary>
        private readonly LeProtCompatibilityMode _compatibilityMode;

        /// <summary>
        /// The injected functions do the device traffic. Read takes infos and progress and returns
        /// values. Write takes values and returns infos, which WriteParameters hands back as its
        /// result.
        /// </summary>
        private readonly Func<IEnumerable<LeProtParameterInfo>, OperationProgress, IEnumerable<LeProtParameterValue>> _readFunc;
        private readonly Func<IEnumerable<LeProtParameterValue>, OperationProgress, IEnumerable<LeProtParameterInfo>> _writeFunc;

        private ILogger _log = ApplicationLogging.CreateLogger("Log.Ixnemex.Comm.LeProt.Features.ParametersFeature");

        public ParametersFeature(LeProtCompatibilityMode compatibilityMode,
                                 IEnumerable<LeProtParameterInfo> parameters,
                                 Func<IEnumerable<LeProtParameterInfo>, OperationProgress, IEnumerable<LeProtParameterValue>> readFunc,
                                 Func<IEnumerable<LeProtParameterValue>, OperationProgress, IEnumerable<LeProtParameterInfo>> writeFunc)
        {
            _compatibilityMode = compatibilityMode;
            // ToList copies the caller's sequence, so later changes to the source do not affect
            // this feature.
            _parameters = parameters.ToList();
            _readFunc = readFunc ?? throw new NullReferenceException(nameof(readFunc));
            _writeFunc = writeFunc ?? throw new ArgumentNullException(nameof(writeFunc));
        }

        public IEnumerable<LeProtParameterInfo> GetParameterInfos()
        {
            return _parameters;
        }

        public OperationDelegate<IDictionary<ValueInfo, Value>> ReadParameters(IEnumerable<ValueInfo> infos)
        {
            // Nothing is read here; the work runs only when the returned delegate is invoked with
            // a stream and progress.
            OperationDelegate<IDictionary<ValueInfo, Value>> del = (stream, progress) =>
            {
                try
                {
                    var readOperation =
                        OperationDelegate.FromResult(infos)
                        .Map(x =>
                         {
                             var readValues = _readFunc(x.Cast<LeProtParameterInfo>(), progress);
                             // ToDictionary throws if two returned values share the same info, and
                             // the catch below turns that into a failed result.
                             IDictionary<ValueInfo, Value> valuesByInfo = readValues.ToDictionary(v => v.Information as ValueInfo, v => v as Value);
                             return valuesByInfo;
                         });
                    return readOperation(stream, progress);
                }
                catch (Exception e)
                {
                    // Wraps the cause so the caller receives an error result instead of an
                    // exception.
                    return F.Error<IDictionary<ValueInfo, Value>>(new Exception("Failed to read parameters.", e));
                }
            };

            return del;
        }

        public OperationDelegate<IEnumerable<ValueInfo>> WriteParameters(IEnumerable<(ValueInfo valueInfo, object value)> values)
        {
            return (stream, progress) =>
            {
                try
                {
                    // Two values give "Writing 2 parameters" followed by two tab-indented "id <-
                    // value" lines. Note that values is enumerated once for Count and once for
                    // Aggregate.
                    var log = OperationDelegate.FromLog(
                        $"Writing {values.Count()} parameters" +
                        values.Aggregate("", (s, v) => s + $"\n\t{v.valueInfo.Id} <- {v.value}"));

                    return log.Map(logMessage =>
                    {
                        // This sequence is lazy, so CreateParamValue and the hard cast run only
                        // when the write function enumerates it. An info that is not a
                        // LeProtParameterInfo throws at that point.
                        IEnumerable<LeProtParameterValue> tx =
                            values.Select(x => CreateParamValue((LeProtParameterInfo)x.valueInfo, x.value));

                        var r0 = tx.Apply(vs =>
                        {
                            // The infos returned by the write function become the operation's
                            // result as plain ValueInfo.
                            var r1 = _writeFunc(vs, progress);
                            return r1.Cast<ValueInfo>();
                        });

                        return r0;
                    })(stream, progress);
                }
                catch (Exception e)
                {
                    return F.Error<IEnumerable<ValueInfo>>(new Exception("Failed to write parameters.", e));
                }
            };
        }

        /// <summary>
        /// Return batches of parameters suitable for transmitting to the device.
        /// </summary>
        public IEnumerable<IEnumerable<LeProtParameterInfo>> LoopParameters(LoopParametersMode mode)
        {
            // Always do a single loop first.
            IList<LeProtParameterInfo[]> parameterBatches = SplitToReadRequests(_parameters).ToList();

            foreach (LeProtParameterInfo[] info in parameterBatches)
            {
                yield return info;
            }

            // In continuous mode, continue to endlessly loop the non-constant variables.
            if (mode == LoopParametersMode.InfiniteSequence)
            {
                // Parameters flagged Const are left out of the repeated passes and are read only
                // in the first one.
                IEnumerable<LeProtParameterInfo> read_only =
                    from p in _parameters
                    where !p.Flags.HasFlag(DfFlags.Const)
                    select p;

                parameterBatches = SplitToReadRequests(read_only).ToList();

                // Unless every parameter is Const, this sequence never ends in continuous mode, so
                // callers must stop enumerating themselves; a LINQ call such as ToList or Count on
                // it never returns. If every parameter is Const, the batch list is empty and the
                // sequence ends after the first pass.
                while (parameterBatches.Count > 0)
                {
                    foreach (LeProtParameterInfo[] info in parameterBatches)
                    {
                        yield return info;
                    }
                }
            }
        }

        /// <summary>
        /// Walks the parameters in order and closes a batch when adding the next one would exceed
        /// either limit. With 10 data bytes, 3 requests and sizes 4, 4, 4, the totals run 4 then 8,
        /// and the third parameter brings the total to 12. That yields [p1, p2], and p3 starts a
        /// new batch that is emitted at the end.
        /// </summary>
        private IEnumerable<LeProtParameterInfo[]> SplitToReadRequests(IEnumerable<LeProtParameterInfo> parameters)
        {
            (int numDataBytes, int numRequests) = LeProtMaster.NumberOfBytesAndRequests(_compatibilityMode);

            int totalBytes = 0;
            List<LeProtParameterInfo> requestParameters = new List<LeProtParameterInfo>();

            foreach (LeProtParameterInfo parameter in parameters)
            {
                totalBytes += parameter.Size;

                // The count is checked before adding, so no batch ever holds more than numRequests
                // parameters.
                if (requestParameters.Count < numRequests && totalBytes <= numDataBytes)
                {
                    requestParameters.Add(parameter);
                }
                else
                {
                    yield return requestParameters.ToArray();
                    // The byte count restarts at the size of the parameter that opens the new
                    // batch, not at zero.
                    totalBytes = parameter.Size;
                    requestParameters.Clear();
                    requestParameters.Add(parameter);
                }
            }

            // Emits the last partial batch; an empty input yields no batches at all.
            if (requestParameters.Count > 0)
            {
                yield return requestParameters.ToArray();
            }
        }

        /// <summary>
        /// String values are parsed by the value type itself. Any other value goes to the
        /// constructor unchanged.
        /// </summary>
        private LeProtParameterValue CreateParamValue(LeProtParameterInfo valueInfo, object value)
        {
            switch (value)
            {
                case string s:
                    LeProtParameterValue pv = new LeProtParameterValue(valueInfo);
                    pv.Parse(s);
                    return pv;

                default:
                    return new LeProtParameterValue(valueInfo, value);
            }
        }
    }
}
