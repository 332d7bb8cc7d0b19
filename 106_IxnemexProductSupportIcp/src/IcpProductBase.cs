/*
 * Base for ICP products that passes the Ixnemex alarm manager factory to the product base and adds
 * a computed compressor status text. The constructor caches three numeric status parameters by id
 * and registers a handler under ComprStatusStr. When called, the handler reads the cached
 * parameters' current ActualValue and builds localized display data. The text depends on the
 * status state: a countdown for state 3 when the remaining short-cycle time is known, the state
 * text alone for state 10, and otherwise the command and state texts joined.
 */
using System;
using System.Collections.Immutable;
using System.Globalization;
using System.Linq;
using Ixnemex.Alarms.Manager;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Comm.LeProt;
using Ixnemex.Mapping;
using Ixnemex.ProductSupport.Model;
using Ixnemex.ProductSupport.Product;
using Ixnemex.Core.Models.Units;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Core.Models;
using Ixnemex.Common.Functional;
using Ixnemex.Common.Extensions;
using Unit = Ixnemex.Core.Models.Unit;

using static Ixnemex.Common.Functional.F;
using static Ixnemex.Mapping.Mapping.ParameterManagerExtensions;

namespace Ixnemex.ProductSupport.Icp
{
    public abstract class IcpProductBase<T> : ProductBase<T>
        where T : IMappingLibraryProvisioning
    {
        protected const string InternalParam_ComprStatus = "_INT_CompressorStatus";
        protected const string StatusCmd = "Status.StatusCmd";
        protected const string StatusState = "Status.StatusState";
        protected const string ShCycRemain = "CprStart.ShCycRemain";
        protected const string ComprStatusStr = "ComprStatusStr";

        /// <summary>
        /// Keyed by StatusCmd, StatusState and ShCycRemain; filled once in the constructor, so the
        /// handler reads current values from the same parameter objects instead of looking them up
        /// each call.
        /// </summary>
        private readonly ImmutableDictionary<string, ParameterNumeric> _comprStatusStrParams;

        protected IcpProductBase(string name
                               , ILogicDeviceSubject logicDevice
                               , IOperationDispatcher dispatcher
                               , IUnitSystemService unitSystemService
                               , ISetupVariantGenerationService setupVariantGenerationService
                               , CreateProductConfig cpc
                               , CreateSetupVariantManager csvm
                               , CreateDeviceHandling createDeviceHandling
                               )
            : base(name
                     , logicDevice
                     , dispatcher
                     , unitSystemService
                     , setupVariantGenerationService
                     , cpc
                     , csvm
                     , (p, at) => new IxnemexAlarmManager(p, at)
                     , createDeviceHandling
            )
        {
            // Runs after the base constructor has set up Parameters; the cast needs each of the
            // three to be a ParameterNumeric, otherwise construction fails with
            // InvalidCastException.
            this._comprStatusStrParams
                = new[] { StatusCmd, StatusState, ShCycRemain }.Select(id => (id, (ParameterNumeric)this.Parameters[id]))
                                                               .ToImmutableDictionary(x => x.id, x => x.Item2);

            // Ties the ComprStatusStr id to the handler below in SpecialHandlers.
            this.SpecialHandlers.Add(ComprStatusStr, ComprStatusStrWorkAround);
        }

        protected ParameterData ComprStatusStrWorkAround(Parameter parameter)
        {
            double state;
            // A missing state becomes NaN, which matches neither 3 nor 10, so it falls through to
            // the command and state text branch.
            state = this._comprStatusStrParams[StatusState].ActualValue ?? double.NaN;

            // ShCycRemain is read as seconds. A missing value gives NaN, which
            // TimeSpan.FromSeconds rejects, so state 3 then shows the state text alone, as state 10.
            double remain = this._comprStatusStrParams[ShCycRemain].ActualValue ?? double.NaN;
            if (state is 3d && !double.IsNaN(remain))
            {
                // Example: remain 125 gives 2 minutes 5 seconds and the template "{0} (2:05)";
                // only the Minutes and Seconds components are printed, so 3725 seconds also shows
                // 2:05.
                var ts = TimeSpan.FromSeconds(remain);
                // The escaped braces leave a literal {0} placeholder in the template, passed to
                // With along with the state text as its single argument.
                return parameter.Create(ParameterManager.IsParameterChangeAllowedWhileCompressorRunning(parameter),
                                        Ixnemex.Common.Functional.F.None,
                                        ParameterManager,
                                        txtId => this.Localizer.Localize(this.ProductConfig.LanguageId ?? CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, txtId))
                                .With(string.Format("{{0}} ({0:D1}:{1:D2})", ts.Minutes, ts.Seconds)
                                    , new[] { ((Parameter)this._comprStatusStrParams[StatusState]).ActualValueAsString ?? string.Empty }
                                );
            }

            // State 10, and state 3 without a usable remaining time, show only the state text.
            if (state == 10d || state is 3d)
            {
                // Every branch builds its data the same way: this parameter's change-allowed flag,
                // no extra option, and a localizer that uses the configured language, or the
                // current UI culture's two-letter code if none is set, at the time each text is
                // localized.
                return parameter.Create(ParameterManager.IsParameterChangeAllowedWhileCompressorRunning(parameter),
                                        Ixnemex.Common.Functional.F.None,
                                        ParameterManager,
                                        txtId => this.Localizer.Localize(this.ProductConfig.LanguageId ?? CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, txtId))
                                .With(((Parameter)this._comprStatusStrParams[StatusState]).ActualValueAsString ?? string.Empty);
            }

            string cmd, name;
            // Null display strings count as empty for the checks below.
            cmd = ((Parameter)this._comprStatusStrParams[StatusCmd]).ActualValueAsString ?? string.Empty;
            name = ((Parameter)this._comprStatusStrParams[StatusState]).ActualValueAsString ?? string.Empty;

            // If both texts are empty, the result is an empty string rather than a bare ": ".
            if (cmd == string.Empty && name == string.Empty)
            {
                return parameter.Create(ParameterManager.IsParameterChangeAllowedWhileCompressorRunning(parameter),
                                        Ixnemex.Common.Functional.F.None,
                                        ParameterManager,
                                        txtId => this.Localizer.Localize(this.ProductConfig.LanguageId ?? CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, txtId))
                                .With(string.Empty);
            }

            // Otherwise the command text and the state text fill "{0}: {1}", even when one of them
            // is empty.
            return parameter.Create(ParameterManager.IsParameterChangeAllowedWhileCompressorRunning(parameter),
                                    Ixnemex.Common.Functional.F.None,
                                    ParameterManager,
                                    txtId => this.Localizer.Localize(this.ProductConfig.LanguageId ?? CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, txtId))
                            .With("{0}: {1}", new[] { cmd, name });
        }
    }
}
