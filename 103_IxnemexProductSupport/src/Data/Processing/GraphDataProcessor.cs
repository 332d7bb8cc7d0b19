/*
 * Replays decoded device logs through the parameter-mapping engine and collects the results as
 * time series in a data provider. Setup runs on the calling thread: a context registry, the
 * product configuration with its registers, parameters and views, and the mapping extension built
 * from that registry. The replay then runs inside Task.Run. Each plain register entry is written
 * to its register, and the ParameterManager maps it onto parameters. Their ActualValue change
 * notifications are appended to the provider, stamped with the shared localTicks of the entry
 * being replayed. Event and alarm entries skip mapping and are appended directly under "EVENT:"
 * and "ALARM:" ids.
 */
using Ixnemex.Common.Collections;
using Ixnemex.Common.Functional;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;
using Ixnemex.DataProvider;
using Ixnemex.DataProvider.Model;
using Ixnemex.Leloc;
using Ixnemex.Mapping;
using Ixnemex.ProductSupport;
using Ixnemex.ProductSupport.Model;
using Ixnemex.ProductSupport.Product;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Globalization;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnemex.Common.Extensions;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.ProductSupport.Data.Processing
{
    public static class GraphDataProcessor
    {
        /// <summary>
        /// Returns Ok with the filled provider, or an Error wrapping OperationCanceledException
        /// when the token is signalled. The token is checked only once per replayed entry, so the
        /// setup before Task.Run cannot be cancelled. TMappingLibraryExtPoint needs a public
        /// constructor that takes the ContextRegistry, because Activator.CreateInstance builds it
        /// from that argument.
        /// </summary>
        public static Task<Result<IParameterDataProvider>> TransformAsync<TMappingLibraryExtPoint>(
            IEnumerable<ILoggedData> loggedDatas,
            CreateProductConfig createProductConfig,
            string parameterResetEventName,
            int userLevel,
            CancellationToken token) where TMappingLibraryExtPoint : IMappingLibraryProvisioning
        {
            Parameter[] parameters;
            View[] views;
            var twoLetterIsoName = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

            // ApplicationIds must be set before createProductConfig runs, since the configuration
            // and the mapping extension both receive this same registry.
            var registry = new ContextRegistry();
            registry.SetValue<string[]>("ApplicationIds", new[] { Constants.BestApplicationId });
            var productConfig = createProductConfig(registry, twoLetterIsoName);
            var registers = productConfig.GetRegisters().ToArray();
            productConfig.GetParametersAndViews(out parameters, out views);

            var mapLibExtPnt = (TMappingLibraryExtPoint)Activator.CreateInstance(typeof(TMappingLibraryExtPoint), registry);

            // Exceptions thrown outside the event try block, such as duplicate register ids in
            // ToDictionary, fault the returned task instead of producing an Error result.
            return Task.Run(() =>
            {
                using (var mm = new ParameterManager(
                    new MappingConfig(null, registry, mapLibExtPnt, parameters, registers),
                    views,
                    parameters,
                    registers,
                    null,
                    null,
                    userLevel,
                    new ErrorReporter(),
                    null))
                {
                    // The closure below captures this variable by reference. A notification raised
                    // while an entry is replayed is therefore stamped with that entry's time, not
                    // the time the subscription was created.
                    var localTicks = 0L;
                    mm.DisableMappingEvents();
                    mm.EnableMappingEvents();

                    // Only ActualValue changes on ParameterNumeric instances reach the stream;
                    // other properties and other parameter types are filtered out.
                    var parameterStream = parameters
                        .Select(p => Observable
                            .FromEventPattern<System.ComponentModel.PropertyChangedEventHandler, System.ComponentModel.PropertyChangedEventArgs>(
                                eh => p.PropertyChanged += eh, eh => p.PropertyChanged -= eh)
                            .Where(ev => ev.EventArgs.PropertyName == nameof(ParameterNumeric.ActualValue))
                            .Select(ev => ev.Sender)
                            .OfType<ParameterNumeric>()
                        ).Merge()
                        .Select(p => (param: p, localTicks));

                    var dataProvider = new DatalogParameterDataProvider();

                    // A null ActualValue is stored as NaN, so a cleared parameter shows as a gap
                    // rather than a dropped point.
                    using (parameterStream.Subscribe(x => dataProvider.Append(x.param.Id, new ParameterDataPoint(
                        new DateTime(x.localTicks, DateTimeKind.Utc),
                        // ReSharper disable once CompareOfFloatsByEqualityOperator
                        x.param.ActualValue ?? double.NaN))))
                    {
                        var registersDictionary = registers.ToDictionary(r => r.Id, r => r);

                        // Caches each event channel name's derived id, so the name is split only
                        // once per channel.
                        var nameMap = new Dictionary<string, string>();

                        // Parameters whose ids start with "EVENT:" or "ALARM:" are excluded. This
                        // list is used only when the reset event arrives.
                        var parametersOfInterest = parameters
                            .OfType<ParameterNumeric>()
                            .Where(p => !p.Id.StartsWith("EVENT:") && !p.Id.StartsWith("ALARM:"))
                            .ToList();

                        foreach (var loggedData in loggedDatas)
                        {
                            LoggedValueCollection powerUpEvents;
                            // Without a "Power Up" channel, an empty collection is passed, so gaps
                            // are inserted only after trace chunks.
                            if (loggedData.Channels.ContainsKey("Power Up"))
                            {
                                powerUpEvents = loggedData.Channels["Power Up"];
                            }
                            else
                            {
                                powerUpEvents = new LoggedValueCollection();
                            }


                            foreach (var logChannel in loggedData.Channels)
                            {
                                // Runs on every channel, including "Power Up" itself, before
                                // enumeration starts, so the inserted NaN values are replayed like
                                // logged ones.
                                logChannel.Value.InsertNaNAfterTraceChunkAndPowerUpEvents(TimeSpan.FromMinutes(3), powerUpEvents);
                            }

                            // Flattens the groups of coinciding values, so entries that share a
                            // timestamp are handled one at a time.
                            foreach (var coincidingValues in new LoggedDataEnumerator(loggedData).SelectMany(coincidingValues => coincidingValues))
                            {
                                // Must be set before the register write below, because mapping
                                // notifications raised by that write read this value.
                                localTicks = coincidingValues.LoggedValue.Time.Ticks;

                                if (token.IsCancellationRequested)
                                {
                                    return F.Error<IParameterDataProvider>(new OperationCanceledException(
                                        "TransformAsync(...) cancelled.", token));
                                }

                                if (coincidingValues.Name.StartsWith("___EVENT___"))
                                {
                                    // Example: "___EVENT___:Reset" splits into two parts and
                                    // becomes "EVENT:Reset"; a name without ':' becomes
                                    // "EVENT:Unknown".
                                    var id = nameMap.GetValue(coincidingValues.Name);
                                    if (id is null)
                                    {
                                        var x = coincidingValues.Name.Split(':');
                                        id = $"EVENT:{(x.Length > 1 ? x[1] : "Unknown")}";
                                        nameMap[coincidingValues.Name] = id;
                                    }

                                    try
                                    {
                                        var time = new DateTime(coincidingValues.LoggedValue.Time.Ticks, DateTimeKind.Utc);
                                        dataProvider.Append(id, new ParameterDataPoint(time, Convert.ToDouble(coincidingValues.LoggedValue.Value)));

                                        // Matched case-insensitively against the derived id, so
                                        // parameterResetEventName must include the "EVENT:"
                                        // prefix.
                                        if (id.Equals(parameterResetEventName, StringComparison.InvariantCultureIgnoreCase))
                                        {
                                            // Keeps only parameters that hold a real number and
                                            // whose ids do not start with "_INT".
                                            var resetParameters = parametersOfInterest
                                                .Where(p => p.ActualValue.HasValue && !double.IsNaN(p.ActualValue.Value))
                                                .Where(p1 => !p1.Id.StartsWith("_INT"))
                                                .ToList();

                                            // A little hack to see default values at the instance of reset event instead of drectly before the next event
                                            resetParameters
                                                .Select(p => (p: p, time: (coincidingValues.LoggedValue.Time - TimeSpan.FromSeconds(0.1)).Ticks))
                                                .Iterate(x => dataProvider.Append(x.p.Id, new ParameterDataPoint(new DateTime(x.time, DateTimeKind.Utc), x.p.ActualValue is null ? double.NaN : x.p.ActualValue.Value)));

                                            // Clearing ActualValue makes each reset parameter
                                            // start empty, so its next value comes only from later
                                            // register entries.
                                            resetParameters.Iterate(p => p.ActualValue = null);
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        // ignored
                                    }
                                }
                                else if (coincidingValues.Name.StartsWith("___ALARM___") && coincidingValues.LoggedValue.Value is DeviceLogAlarm dla)
                                {
                                    // dla.Set == true treats only an explicit true as set.
                                    var alarmValue = AlarmHelper.EncodeAlarmValue(dla.Id, dla.Severity, dla.Set == true);
                                    dataProvider.Append($"ALARM:{dla.Id}", new ParameterDataPoint(new DateTime(coincidingValues.LoggedValue.Time.Ticks, DateTimeKind.Utc), alarmValue));
                                }
                                else
                                {
                                    // Channel names that match no register are ignored.
                                    var register = registersDictionary.GetValue(coincidingValues.Name);
                                    register?.SetActualValue(coincidingValues.LoggedValue.Value);
                                }
                            }
                        }

                        // Called once after all appends, so the start and end reflect every logged
                        // file.
                        dataProvider.UpdateStartEnd();

                        return F.Ok<IParameterDataProvider>(dataProvider);
                    }
                }
            });
        }
    }
}
