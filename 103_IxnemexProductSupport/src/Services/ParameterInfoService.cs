/*
 * Wraps one Parameter for display and editing. It builds ParameterData snapshots with values
 * converted to the current unit system and texts localized. A fresh snapshot goes to every
 * registered listener whenever the parameter, the unit system, the write protection or the
 * parameter's button hint text changes. Edit mode and value choices are worked out again on each
 * read from the parameter's enum and type.
 */
using System;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Diagnostics.Contracts;
using System.Linq;
using Ixnemex.Common;
using Ixnemex.Common.Extensions;
using Ixnemex.Common.Functional;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.Units;
using Ixnemex.Mapping.Mapping;
using Ixnemex.ProductSupport.Model;
using System.Globalization;
using Ixnemex.ProductSupport.Properties;

namespace Ixnemex.ProductSupport.Services
{
    public sealed class ParameterInfoService: IParameterInfoService
    {
        public ParameterInfoService(Parameter parameter, int accessLevel, IUnitSystemService unitSystemService,
                                    IParameterManager parameterManager, DisposableContainer disposableContainer,
                                    Localizer localizer, Func<string> getLanguageIdFunc,
                                    Func<Parameter, ParameterData> CustomSnapShot = null)
        {
            _parameter = parameter ?? throw new ArgumentNullException(nameof(parameter));
            _accessLevel = accessLevel;
            _customSnapShot = CustomSnapShot;
            _parameterValueConverter = new ParameterValueConverter(_parameter.Unit, unitSystemService.UnitSystem, unitSystemService.PressureRelation);
            _parameterManager = parameterManager;
            _localizer = localizer;
            _getLanguageIdFunc = getLanguageIdFunc;

            // Each event subscription is passed to the container together with its matching
            // unsubscription, so the container holds the means to detach these handlers.
            disposableContainer
                .AddNew(() => { _parameter.PropertyChanged += Parameter_PropertyChanged; },
                        () => { _parameter.PropertyChanged -= Parameter_PropertyChanged; })
                .AddNew(() => { unitSystemService.OnUnitSystemChange += UnitSystemService_OnUnitSystemChange; },
                        () => { unitSystemService.OnUnitSystemChange -= UnitSystemService_OnUnitSystemChange; })
                .AddNew(() => { _parameterManager.ParameterMappingHintTextIdsUpdated += ParameterManager_ParameterMappingHintTextIdsUpdated; },
                        () => { _parameterManager.ParameterMappingHintTextIdsUpdated -= ParameterManager_ParameterMappingHintTextIdsUpdated; });
        }

        internal bool WriteProtected
        {
            get => _writeProtected;
            set
            {
                // Listeners are notified only on a real change, and the empty property name marks
                // the whole snapshot as changed.
                if (_writeProtected != value)
                {
                    _writeProtected = value;
                    Parameter_PropertyChanged(this, new PropertyChangedEventArgs(""));
                }
            }
        }

        public string Id => _parameter.Id;
        public ParameterEditMode EditMode => GetParameterEditMode(_parameter);
        public IImmutableList<string> ValueChoices => GetValueChoices(_parameter, _accessLevel);
        public bool HasValueChoices => _parameter.Enum != null;

        public void AddListener(Action<ParameterData> callback)
        {
            _actions.Add(callback);
        }

        public ParameterData SnapShot()
        {
            // A custom snapshot delegate is used when one is given and it returns non-null;
            // otherwise the parameter builds the data itself. Either way, write protection clears
            // IsWritable, so a writable parameter with WriteProtected true yields IsWritable
            // false.
            return (_customSnapShot?.Invoke(_parameter)
                ?? _parameter.Create(
                       _parameterManager.IsParameterChangeAllowedWhileCompressorRunning(_parameter),
                       F.Some(_parameterValueConverter),
                       _parameterManager,
                       LocalizeText))
              .Apply(pd => pd.With(
                         IsWritable: pd.IsWritable && !_writeProtected));
        }

        private void Parameter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // One snapshot is built per change, and the same instance is passed to each listener.
            SnapShot()
                .Do(snapshot =>
                    _actions.Iterate(action => action(snapshot)));
        }

        private void UnitSystemService_OnUnitSystemChange(object sender, UnitSystemChangeEventArgs e)
        {
            // The converter is rebuilt from the event's unit system and pressure relation before
            // notifying, because snapshots use it to convert the parameter's values.
            _parameterValueConverter = new ParameterValueConverter(_parameter.Unit, e.UnitSystem, e.PressureRelation);
            Parameter_PropertyChanged(this, new PropertyChangedEventArgs(""));
        }

        private void ParameterManager_ParameterMappingHintTextIdsUpdated(
            object sender, ParameterMappingHintTextIdUpdateEventArgs e)
        {
            // Hint updates for other parameters, or for any property other than Button, are
            // ignored.
            if (e.ParameterId != _parameter.Id)
                return;

            if (e.Property == ItemProperty.Button)
            {
                Parameter_PropertyChanged(this, new PropertyChangedEventArgs(""));
            }
        }

        public static ParameterEditMode GetParameterEditMode(Parameter p)
        {
            ParameterEditMode GetTextEditMode(ParameterText text)
            {
                return ParameterEditMode.Text;
            }

            ParameterEditMode GetNumericEditMode(ParameterNumeric numeric)
            {
                switch (numeric.DisplayFormat)
                {
                    case "FORM_DATETIME":
                    case "FORM_DATE_DDMMYY":
                    case "FORM_DATE_DDMMYYYY":
                        return ParameterEditMode.Date;

                    case "FORM_TIME_HHMM":
                    case "FORM_TIME_HHMMSS":
                    case "FORM_TIME_HHNN":
                        return ParameterEditMode.Time;

                    default:
                        return ParameterEditMode.Number;
                }
            }

            // An enum takes precedence over the parameter's type, so a numeric parameter that has
            // an enum is edited as Enumeration.
            if (p.Enum != null)
                return ParameterEditMode.Enumeration;

            switch (p)
            {
                case ParameterText text:
                    return GetTextEditMode(text);

                case ParameterNumeric numeric:
                    return GetNumericEditMode(numeric);

                // Only text and numeric parameters are supported, and any other subtype throws.
                default:
                    throw new NotImplementedException("Unknown Parameter type.");
            }
        }

        private static ImmutableList<string> GetValueChoices(Parameter p, int accessLevel)
        {
            // The null-conditional chain yields null when there is no enum, which falls back to an
            // empty list. Otherwise a name is kept when its write level does not exceed the access
            // level, and an empty string is put first. With access level 2 and names at levels 1
            // and 3, the result is the empty string followed by the level-1 name.
            return p.Enum?.ValueNames
                    .Where(x => x.UserLevelWrite <= accessLevel)
                    .Select(pair => pair.Name)
                    .Apply(names => Enumerable.Concat(new [] { string.Empty }, names))
                    .ToImmutableList()
                ?? ImmutableList<string>.Empty;
        }

        private string LocalizeText(string txtId)
        {
            // Uses the supplied language id, or else the current UI culture's two-letter code.
            // Returns the text id itself when there is no localizer or it yields null.
            return _localizer?.Localize(_getLanguageIdFunc?.Invoke() ?? CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, txtId) ?? txtId;
        }

        private bool _writeProtected;
        private readonly Parameter _parameter;
        private readonly int _accessLevel;
        /// <summary>
        /// When this is null, SnapShot always builds the data from the parameter.
        /// </summary>
        private readonly Func<Parameter, ParameterData> _customSnapShot;
        private ParameterValueConverter _parameterValueConverter;
        private IParameterManager _parameterManager;
        private Localizer _localizer;
        private Func<string> _getLanguageIdFunc;
        private System.Collections.Generic.List<Action<ParameterData>> _actions = new System.Collections.Generic.List<Action<ParameterData>>();
    }
}
