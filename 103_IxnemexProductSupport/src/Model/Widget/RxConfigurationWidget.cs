/*
 * Backs the configuration view, where the parameter groups go to the base class and this class
 * handles editing and sending values to the device. Each parameter edit passes through
 * PrepareWritingParameter, which converts the text with the current unit system and then checks
 * all pending user values together; ClearPreparedParameter and ClearPreparedParameters undo those
 * edits. The configuration feature is tracked from the device's feature stream and stored in a
 * shared field, so the two transfer methods use whichever feature arrived most recently. Parameter
 * ids are also grouped into associated sets, which can be queried per id.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Disposables;
using Ixnemex.Common.Extensions;
using Ixnemex.Common.Functional;
using Ixnemex.Core.Models;
// using Ixnemex.Core.Models.Conversion; (namespace declared nowhere in the suite; nothing from it is used)
using Ixnemex.Core.Models.Units;
// using Ixnemex.ProductSupport.Comm; (namespace declared nowhere in the suite; nothing from it is used)
using Ixnemex.ProductSupport.Model.Features;
using Ixnemex.ProductSupport.Services;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Common;
using System.Threading.Tasks;
using Ixnemex.Common.Observe;

namespace Ixnemex.ProductSupport.Model.Widget
{
    /// <summary>
    /// This widget is used for the configuration view. It contains all the parameter
    /// widgets which are shown in the configuration tree/list. It also contains info on the
    /// appropriate ValueConverter for all the parameters which decides on the individual value formatting.
    /// Also contains any prepared settings.
    /// </summary>
    public sealed class RxConfigurationWidget : RxViewGroupWidgetBase
    {
        private readonly IImmutableList<IImmutableList<string>> _associatedParameterIds;

        private readonly IImmutableDictionary<string, Parameter> _parameters;
        private readonly IUnitSystemService _unitSystemService;

        /// <summary>
        /// Latest configuration feature seen on the device; while it is empty, both transfer
        /// methods report failure.
        /// </summary>
        private Option<ILogicConfigurationFeature> _configurationFeature;

        internal RxConfigurationWidget(
            ILogicDeviceSubject logicDevice,
            DisposableContainer disposableContainer,
            IImmutableList<ImmutableGroup<RxParameterInfo>> data,
            IImmutableList<IImmutableList<string>> associatedParameterIds,
            IImmutableDictionary<string, Parameter> parameters,
            IUnitSystemService unitSystemService)
            : base(data)
        {
            // Every feature-set emission replaces the stored option, and a null feature set passes
            // null into ToOption. The subscription handle goes to disposableContainer, which owns
            // its lifetime.
            logicDevice.WhenFeaturesChange.Subscribe(fr =>
                {
                    _configurationFeature = (fr?.GetFeature<ILogicConfigurationFeature>()).ToOption();
                })
                .Do(s => disposableContainer.Add(s));

            _associatedParameterIds = associatedParameterIds;
            _parameters = parameters;
            _unitSystemService = unitSystemService;
        }

        public bool IsPartOfAssociatedParameters(string id)
        {
            // True if the id appears in at least one associated group.
            return _associatedParameterIds.Any(assoc => assoc.Contains(id));
        }

        public IImmutableList<string> GetAssociatedParameterIds(string id)
        {
            // Unions every group containing the id, including the id itself: with groups [a,b],
            // [b,c] and [d], asking for b gives [a,b,c]; an id in no group gives an empty list.
            return _associatedParameterIds
                .Where(grp => grp.Contains(id))
                .SelectMany(ids => ids)
                .Distinct()
                .ToImmutableList();
        }

        public bool PrepareWritingParameter(string id, string value)
        {
            // Unknown ids throw ArgumentException rather than being ignored.
            var parameter = _parameters.GetValueOrDefault(id);
            if (parameter == null)
            {
                throw new ArgumentException($"Parameter '{id}' does not exist.");
            }

            var converter = new ParameterValueConverter(
                parameter.Unit,
                _unitSystemService.UnitSystem,
                _unitSystemService.PressureRelation);

            // An empty string is passed on as null, the same as no value.
            converter.ConvertBack(parameter, string.IsNullOrEmpty(value) ? null : value, true);

            // Validates every parameter with a pending user value, not only the one just written,
            // so one invalid combination elsewhere makes this false; with nothing pending, All
            // returns true.
            return _parameters.Values
                .Where(p => p.IsUserValueNotActual)
                .All(p => p.UserValueCombinationValid);
        }

        public Nothing ClearPreparedParameter(string id)
        {
            var parameter = _parameters.GetValueOrDefault(id);
            if (parameter == null)
            {
                throw new ArgumentException($"Parameter '{id}' does not exist.");
            }

            parameter.ClearUserValue();

            return F.Nothing;
        }

        public IEnumerable<string> ClearPreparedParameters()
        {
            // ToList fixes the set before clearing; a lazy Where would be re-evaluated after
            // ClearUserValue resets HasUserValue and would return no ids.
            var changedParameters = _parameters.Values.Where(p => p.HasUserValue).ToList();
            changedParameters.Iterate(p => p.ClearUserValue());
            return changedParameters.Select(p => p.Id);
        }

        public Task<TransferResult> TransferValuesToDevice(
            TransferMode transferMode = TransferMode.IfValuesChangedFilter,
            OperationProgress progress = null)
        {
            // With no configuration feature, returns an already completed task holding
            // TransferResult.Failed without contacting the device.
            return _configurationFeature.Match(
                ()=> Task.FromResult(TransferResult.Failed),
                (ILogicConfigurationFeature cf) => cf.TransferValuesToDevice(transferMode, progress));
        }

        public Task<TransferResult> TransferDefaultValuesToDevice(
            TransferDefaultMode mode = TransferDefaultMode.CommissioningOnly,
            OperationProgress progress = null)
        {
            // Same fallback as the value transfer; by default only commissioning defaults are
            // requested.
            return _configurationFeature.Match(
                () => Task.FromResult(TransferResult.Failed),
                (ILogicConfigurationFeature cf) => cf.TransferDefaultValuesToDevice(mode, progress));
        }
    }
}
