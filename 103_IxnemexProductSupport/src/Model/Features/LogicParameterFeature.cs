/*
 * Exposes device parameters by id through typed read and write calls. Each call looks the id up
 * among the parameter infos of the wrapped device feature, builds a device operation, and runs it
 * through the dispatcher. It then checks that the returned Value's content has the expected CLR
 * type. A write is always followed by a read of the same parameter, so callers get back the value
 * the device holds afterwards, not the value they sent.
 */
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Common.Functional;
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Threading.Tasks;

namespace Ixnemex.ProductSupport.Model.Features
{
    public class LogicParameterFeature<TInfo> : ILogicParameterFeature where TInfo : ValueInfo
    {

        private readonly IDeviceParametersFeature<TInfo> _deviceParametersFeature;

        private readonly IOperationDispatcher _dispatcher;

        public LogicParameterFeature(IDeviceParametersFeature<TInfo> deviceParametersFeature, IOperationDispatcher dispatcher)
        {
            // Both dependencies are required; a null argument throws at construction.
            this._deviceParametersFeature = deviceParametersFeature ?? throw new ArgumentNullException(nameof(deviceParametersFeature));
            this._dispatcher = dispatcher ?? throw new ArgumentNullException(nameof(dispatcher));
        }

        /// <summary>
        /// Recomputed from GetParameterInfos on every access.
        /// </summary>
        public IImmutableList<string> Ids => _deviceParametersFeature.GetParameterInfos().Select(pi => pi.Id).ToImmutableList();

        /// <summary>
        /// Fails when the content read back after the write is not a string, even if the write
        /// itself succeeded.
        /// </summary>
        public async Task<Result<string>> Write(string id, string value) => (await WriteObject(id, value)).Bind(rVal =>
        {
            if (!(rVal.Content is string strVal))
            {
                return F.Error<string>("Expected string value");
            }

            return F.Ok(strVal);
        });

        public async Task<Result<double>> Write(string id, double value) =>
            (await WriteObject(id, value)).Bind(rVal =>
            {
                if (!(rVal.Content is double dblVal))
                {
                    return F.Error<double>("Expected string value");
                }

                return F.Ok(dblVal);
            });

        public async Task<Result<string>> ReadString(string id) =>
            (await ReadValue(id)).Bind(rVal =>
            {
                if (!(rVal.Content is string strVal))
                {
                    return F.Error<string>("Expected string value");
                }

                return F.Ok(strVal);
            });

        public async Task<Result<double>> ReadDouble(string id) =>
            (await ReadValue(id)).Bind(rVal =>
            {
                if (!(rVal.Content is double dblVal))
                {
                    return F.Error<double>("Expected string value");
                }

                return F.Ok(dblVal);
            });

        /// <summary>
        /// An unknown id yields an Error without dispatching anything, and with duplicate ids the
        /// first info wins. The write and the read-back are chained with Bind into one operation,
        /// so Dispatch is called once.
        /// </summary>
        private Task<Result<Value>> WriteObject(string id, object value) =>
            _deviceParametersFeature
                .GetParameterInfos()
                .FirstOrNone(pf => pf.Id == id)
                .ToResult("Invalid parameter id")
                .BindAsync(async info
                    =>  await _dispatcher.Dispatch(_deviceParametersFeature.WriteParameter(info, value)
                            .Bind(_ => _deviceParametersFeature.ReadParameter(info))
                    )
                );

        /// <summary>
        /// Uses the same lookup as WriteObject but dispatches only the read.
        /// </summary>
        private Task<Result<Value>> ReadValue(string id) =>
            _deviceParametersFeature
                .GetParameterInfos()
                .FirstOrNone(pf => pf.Id == id)
                .ToResult("Invalid parameter id")
                .BindAsync(async info =>
                    await _dispatcher.Dispatch(_deviceParametersFeature.ReadParameter(info)));
    }
}
