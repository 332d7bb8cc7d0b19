using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Ixnemex.Common.Collections;
using Ixnemex.Common.Functional;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Comm.LeProt;

namespace Ixnemex.ProductSupport.Zalmefen
{
    using DependencyT = ValueTuple<ValueInfo, object>;
    using ConstraintAcc = ValueTuple<ImmutableDictionary<string, ValueTuple<ValueInfo, object>>,
        ImmutableDictionary<string, ValueTuple<ValueInfo, object>>>;

    /// <summary>
    /// Decorates a device parameters feature so that writes unlock access, suspend database
    /// validation and keep linked model settings consistent. Reads and parameter listings pass
    /// straight through.
    /// </summary>
    class ZalmefenParametersFeature : IDeviceParametersFeature<LeProtParameterInfo>
    {
        public ZalmefenParametersFeature(IDeviceParametersFeature<LeProtParameterInfo> feature, IDeviceKeepAliveFeature keepAliveFeature)
        {
            Decoratee = feature ?? throw new NullReferenceException(nameof(feature));
            _keepAliveFeature = keepAliveFeature ?? throw new ArgumentNullException(nameof(keepAliveFeature));

            // ToDictionary throws if the device lists two parameters with the same Id.
            var parameterInfos = Decoratee.GetParameterInfos().ToDictionary(x => x.Id);
            // The code below treats each of these fields as absent when it is null, and skips the
            // steps that depend on it.
            _parameterInfoUserCodeFactory = parameterInfos.GetValue("User.Code_F");
            _parameterInfoUserCodeGuess = parameterInfos.GetValue("User.CodeGues");
            _parameterInfoDatabaseNoValidate = parameterInfos.GetValue("Database.NoValidate");
            _parameterInfoCondNetEnabled = parameterInfos.GetValue("CondNet.Enabled");
            _parameterInfoControlCapMode = parameterInfos.GetValue("Control.CapMode");

            _parameterInfoParamZALMEFENCode = parameterInfos.GetValue("Param.ZALMEFENCode");
            _parameterInfoParamModelCode = parameterInfos.GetValue("Param.ModelCode");
            _parameterInfoControlRFGtype = parameterInfos.GetValue("Control.RFGtype");
            _parameterInfoFCApiFCDetected = parameterInfos.GetValue("FCAPI.FCDetected");
        }

        protected IDeviceParametersFeature<LeProtParameterInfo> Decoratee { get; }

        public IEnumerable<LeProtParameterInfo> GetParameterInfos()
        {
            return Decoratee.GetParameterInfos();
        }

        public IEnumerable<IEnumerable<LeProtParameterInfo>> LoopParameters(LoopParametersMode mode)
        {
            return Decoratee.LoopParameters(mode);
        }

        public OperationDelegate<IDictionary<ValueInfo, Value>> ReadParameters(IEnumerable<ValueInfo> infos)
        {
            return Decoratee.ReadParameters(infos);
        }

        public OperationDelegate<IEnumerable<ValueInfo>> WriteParameters(
            IEnumerable<(ValueInfo valueInfo, object value)> values)
        {
            // Steps run in sequence: unlock, disable validation, write, then re-enable validation.
            // Validation is re-enabled even when the write fails; the write's result stays the
            // overall result.
            return (stream, progress) =>
            {
                var prepared = AuthorizeOperation
                    .ThenRight(DisableValidationOperation)(stream, progress);
                if (prepared.IsError())
                    return prepared.Map(_ => Enumerable.Empty<ValueInfo>());
                var result = WriteParametersWithDependencies(values)(stream, progress);
                var enabled = EnableValidationOperation(stream, progress);
                return enabled.IsError() && !result.IsError()
                    ? enabled.Map(_ => Enumerable.Empty<ValueInfo>())
                    : result;
            };
        }

        OperationDelegate<IEnumerable<ValueInfo>> WriteParametersWithDependencies(
            IEnumerable<(ValueInfo parameter, object value)> values)
        {
            return (stream, progress) =>
            {
                {
                    if (_parameterInfoCondNetEnabled != null && _parameterInfoControlCapMode != null)
                    {
                        var readMode = Decoratee.ReadParameter(_parameterInfoCondNetEnabled)(stream, progress)
                            .Do(value =>
                            {
                                switch (value.Content)
                                {
                                    // When the condenser network is on (content 1.0), CapMode is
                                    // removed from the batch. Ids are compared case-insensitively.
                                    // Reassigning values also affects the dependency checks and
                                    // AuthorizeVal below.
                                    case double d when d == 1.0:
                                        values = values.Where(
                                            x => !string.Equals(x.parameter.Id, _parameterInfoControlCapMode.Id,
                                                StringComparison.InvariantCultureIgnoreCase)).ToList();
                                        break;
                                }
                            });

                        // A failed read stops the write before any parameter is sent. Access has
                        // already been unlocked and validation disabled by this point.
                        if (readMode.IsError())
                            return readMode.Map(_ => Enumerable.Empty<ValueInfo>());
                    }
                }

                // Runs only when source is in the pending batch. The dependent's wanted value is
                // its requested value if it is in the batch. Otherwise it is the device's current
                // value, read now so it can be restored later.
                OperationDelegate<ConstraintAcc> CheckDependency(ConstraintAcc acc, ValueInfo source, ValueInfo dependent)
                {
                    if (acc.Item1.ContainsKey(source.Id))
                    {
                        if (acc.Item1.TryGetValue(dependent.Id, out var entry))
                            return OperationDelegate.FromResult(
                                (acc.Item1, acc.Item2.Add(dependent.Id, entry)));
                        return OperationDelegate.Map(Decoratee.ReadParameter(dependent),
                            dependentValue =>
                            (acc.Item1.Add(dependent.Id, (dependent, dependentValue.Content)), acc.Item2.Add(dependent.Id,
                                (dependent, dependentValue.Content))));
                    }

                    return OperationDelegate.FromResult(acc);
                }

                Result<ConstraintAcc> writtenParameters;

                if (_parameterInfoParamZALMEFENCode != null
                    && _parameterInfoParamModelCode != null
                    && _parameterInfoControlRFGtype != null
                    && _parameterInfoControlCapMode != null)
                {
                    // The order matters. First the wanted values of the dependents are captured.
                    // Then ZALMEFENCode is written on its own. Finally ModelCode, RFGtype and
                    // CapMode are reread and rewritten if the device changed them. Item1 holds the
                    // writes still pending, keyed by Id. Item2 holds the dependent values that
                    // must survive.
                    writtenParameters = OperationDelegate.Bind(
                        OperationDelegate.Bind(
                            OperationDelegate.Bind(
                                OperationDelegate.Bind(
                                    OperationDelegate.Bind(
                                        OperationDelegate.Bind(
                                            CheckDependency(
                                                (values.ToImmutableDictionary(v => v.parameter.Id),
                                                    ImmutableDictionary<string, DependencyT>.Empty),
                                                _parameterInfoParamZALMEFENCode,
                                                _parameterInfoParamModelCode),
                                            acc => CheckDependency(acc, _parameterInfoParamModelCode, _parameterInfoControlRFGtype)),
                                        acc => CheckDependency(acc, _parameterInfoParamModelCode, _parameterInfoControlCapMode)),
                                    acc => AuthorizeVal(acc, _parameterInfoParamZALMEFENCode.Id)),
                                acc => VerifyDependency(acc, _parameterInfoParamModelCode)),
                            acc => VerifyDependency(acc, _parameterInfoControlRFGtype)),
                        acc => VerifyDependency(acc, _parameterInfoControlCapMode))(stream, progress);
                }
                else
                {
                    // If any of the four linked parameters is unknown, the batch is written as
                    // given, with no ordering.
                    writtenParameters = OperationDelegate.FromResult((
                        values.ToImmutableDictionary(v => v.parameter.Id),
                        ImmutableDictionary<string, DependencyT>.Empty))(stream, progress);
                }

                if (writtenParameters.IsError())
                    return writtenParameters.Map(_ => Enumerable.Empty<ValueInfo>());

                var wparameters = writtenParameters.AsNullable()?.Item1;

                // The FCDetected parameter is read only after the linked settings have been
                // written.
                if (_parameterInfoFCApiFCDetected != null)
                {
                    var detected = OperationDelegate.Map(
                        Decoratee.ReadParameter(_parameterInfoFCApiFCDetected),
                        value => value.Content.Equals(1.0))(
                    stream, progress);

                    // A failed detection read returns its error, even though the linked
                    // parameters above may already be written.
                    if (detected.IsError())
                        return detected
                            .Map(_ => Enumerable.Empty<ValueInfo>());

                    // When a frequency converter is detected (content 1.0), every requested FC.
                    // and LSFC. parameter is dropped from the final write.
                    if (detected.AsNullable() == true)
                        wparameters =
                            wparameters
                                .Where(_ => !_.Key.StartsWith("FC.") && !_.Key.StartsWith("LSFC."))
                                .ToImmutableDictionary();
                }

                // Only entries still in Item1 are written here. Values already written by
                // AuthorizeVal are not sent again.
                return Decoratee.WriteParameters(wparameters.Values)(stream, progress);

                // Writes a single parameter ahead of the batch, and only when the device value
                // differs. It then waits 10 seconds while sending keep-alives. The id is removed
                // from Item1 so the final batch write does not repeat it. If id is not among the
                // requested values, acc comes back unchanged.
                OperationDelegate<ConstraintAcc> AuthorizeVal(ConstraintAcc acc, string id)
                {
                    return (innerStream, innerProgress) =>
                    {
                        // Looks up the current value of values, so a CapMode entry dropped above
                        // is not found here.
                        var value = values.FirstOrDefault(v => v.parameter.Id == id);
                        if (value.parameter == null)
                            return F.Ok(acc);
                        return OperationDelegate.ThenRight(
                            OperationDelegate.Bind(
                                Decoratee.ReadParameter(value.parameter),
                                readVal => readVal.Content.Equals(value.value)
                                    ? OperationDelegate.FromResult(F.Nothing)
                                    : OperationDelegate.ThenRight(
                                        Decoratee.WriteParameter(value.parameter, value.value),
                                        OperationDelegate.Delay(
                                            TimeSpan.FromSeconds(10),
                                            Option.ToOption(_keepAliveFeature.KeepAliveOperation),
                                            _keepAliveFeature.Interval))),
                            (_, __) => F.Ok((acc.Item1.Remove(id), acc.Item2)))(innerStream, innerProgress);
                    };
                }

                // Rereads a recorded dependent after the code write. If the value no longer
                // matches, it goes through AuthorizeVal.
                OperationDelegate<ConstraintAcc> VerifyDependency(ConstraintAcc acc, ValueInfo parameter)
                {
                    if (acc.Item2.TryGetValue(parameter.Id, out var wanted))
                        return OperationDelegate.Bind(
                            Decoratee.ReadParameter(wanted.Item1),
                            readValue => readValue.Content.Equals(wanted.Item2)
                                ? OperationDelegate.FromResult(acc)
                                : AuthorizeVal(acc, wanted.Item1.Id));
                    return OperationDelegate.FromResult(acc);
                }
            };
        }

        OperationDelegate<Nothing> AuthorizeOperation
        {
            get
            {
                return (stream, progress) =>
                {
                    // Access is unlocked by copying the factory code into the guess parameter. If
                    // either parameter is unknown, this step does nothing.
                    if (_parameterInfoUserCodeFactory != null && _parameterInfoUserCodeGuess != null)
                        return OperationDelegate.Bind(
                            Decoratee.ReadParameter(_parameterInfoUserCodeFactory),
                            readValue => Decoratee.WriteParameter(_parameterInfoUserCodeGuess, readValue.Content))(
                                stream, progress)
                            .Map(_ => F.Nothing);
                    return F.Ok(F.Nothing);
                };
            }
        }

        OperationDelegate<Nothing> DisableValidationOperation
        {
            get
            {
                return (stream, progress) =>
                {
                    // 1.0 suspends validation during the write. EnableValidationOperation restores
                    // it with 0.0.
                    if (_parameterInfoDatabaseNoValidate != null)
                        return Decoratee.WriteParameter(_parameterInfoDatabaseNoValidate, 1.0)(stream, progress)
                        .Map(_ => F.Nothing);
                    return F.Ok(F.Nothing);
                };
            }
        }

        OperationDelegate<Nothing> EnableValidationOperation
        {
            get
            {
                return (stream, progress) =>
                {
                    if (_parameterInfoDatabaseNoValidate != null)
                        return Decoratee.WriteParameter(_parameterInfoDatabaseNoValidate, 0.0)(stream, progress)
                        .Map(_ => F.Nothing);
                    return F.Ok(F.Nothing);
                };
            }
        }

        readonly LeProtParameterInfo _parameterInfoUserCodeFactory;
        readonly LeProtParameterInfo _parameterInfoUserCodeGuess;
        readonly LeProtParameterInfo _parameterInfoDatabaseNoValidate;
        readonly LeProtParameterInfo _parameterInfoCondNetEnabled;
        readonly LeProtParameterInfo _parameterInfoControlCapMode;

        readonly LeProtParameterInfo _parameterInfoParamZALMEFENCode;
        readonly LeProtParameterInfo _parameterInfoParamModelCode;
        readonly LeProtParameterInfo _parameterInfoControlRFGtype;
        readonly LeProtParameterInfo _parameterInfoFCApiFCDetected;

        readonly IDeviceKeepAliveFeature _keepAliveFeature;
    }
}
