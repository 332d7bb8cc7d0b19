/*
 * Models a configurable value that exists in default, actual and user forms, which subclasses
 * expose as strings, and keeps derived state up to date for data-binding listeners. Changing
 * ReadOnly, Enabled, Visible, UserValueCombinationValid or FunctionEnabled recomputes the
 * user-value error, the difference flags, or both. The difference flags come from a custom
 * function held on the ParameterInfo when one is set, and otherwise from comparing the string
 * forms. Descriptive metadata lives on that ParameterInfo object, and its PropertyChanged events
 * are re-raised as this parameter's own. A static user level, shared by every instance, decides
 * whether write-access rules apply when the error is computed.
 */
namespace Ixnemex.Core.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;

    using Ixnemex.Common;

    [DebuggerDisplay("Id = {" + nameof(Id) + "}: Actual={" + nameof(ActualValueAsString) + "}, User={" + nameof(UserValueAsString) + "}, Default={" + nameof(DefaultValueAsString) + "}")]
    public abstract class Parameter : ModelId, INotifyTimeChangeOnly
    {
        /// <summary>
        /// Bit flags that are combined, so a user value that differs from both actual and default
        /// yields UserActual | UserDefault, which is 6.
        /// </summary>
        [Flags]
        public enum ParameterPropertyDiffs
        {
            NoDifferences = 0,
            DefaultActual = 1,
            UserActual = 2,
            UserDefault = 4
        }

        public enum ParameterReadOnlyReason
        {
            SourceParameterDeviceReadOnly,
            SourceParameterReadOnly,
            SourceParameterNotActive,
            SourceParameterNotReadFromDevice,
            SourceParameterNotVisible,
            SourceParameterNotEnabled,
            SourceParameterInvalidUserValue,
            SourceParameterValue,
            // The reasons the parameter manager gives for a mapped target property.
            DirectUserSetting,
            ReadOnlyParameter,
            HiddenParameter,
            DisabledParameter,
            MissingActual,
            InactiveRegister,
            InvalidParameterValueCombination,
            DefaultValue
        }

        public enum ValueError
        {
            Ok,
            OutOfRangeMinMax,
            OutOfRangeOnlyMin,
            OutOfRangeOnlyMax,
            OutOfRangeOnePossibleValue,
            OutOfRangeNoPossibleValues,
            OutOfRangeNoValidCombination,
            TextNotAsciiCompliant,
            ValueNotWhenReadOnlyOrDisabled
        }

        // Create a key to store in custom metadata that will indicate
        // what area the transcritical parameter belongs to.
        public const string CustomMetaDataKey_TRANSCRITICAL_AREA = "TRANSCRITICAL_AREA";

        private bool functionEnabled = true;

        private ValueError userValueError;

        private string displayText;

        private bool readOnly;

        private bool visible;

        private bool enabled;

        private bool userValueCombinationValid;

        /// <summary>
        /// Static, so one level applies to every parameter; the setter does not recompute the
        /// errors of existing instances, which change only on their next UpdateUserValueError.
        /// </summary>
        private static int userLevel = 20;

        private ParameterPropertyDiffs _parameterDifferences;

        private readonly ParameterInfo _info;

        private bool forceUpdate;

        private bool ignorePropertyDiffs;

        /// <summary>
        /// The flags are assigned through their setters, so only values that differ from the field
        /// defaults (false) raise notifications and trigger recomputation; passing enabled true
        /// therefore runs UpdateUserValueError and UpdateParameterDifferences here.
        /// </summary>
        protected Parameter(ParameterInfo info, bool readOnly, bool enabled, bool visible)
            : base(info.Id, DataType.Configuration.ToString())
        {
            this._info = info;
            this.ReadOnly = readOnly;
            this.Enabled = enabled;
            this.Visible = visible;
            this.UserValueCombinationValid = true;
            // Because of this subscription, bindings on this parameter also refresh whenever the
            // info object raises PropertyChanged, for example when HelpText or Unit are set
            // through it.
            this.Info.PropertyChanged += this.InfoOnPropertyChanged;
        }

        public event PropertyChangedEventHandler TimeChanged;

        /// <summary>
        /// Raises a separate event naming ActualValueUpdatedTimeStamp, so listeners can follow the
        /// timestamp alone; it does not set the timestamp itself.
        /// </summary>
        public void OnTimeChanged()
        {
            this.TimeChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.ActualValueUpdatedTimeStamp)));
        }

        public static int UserLevel
        {
            get => userLevel;
            set => userLevel = value;
        }

        public string TextId => this.Info.NameTextId;

        public string DisplayText
        {
            // Falls back to Name while no display text is set; assigning null restores that
            // fallback.
            get => this.displayText ?? this.Name;
            set
            {
                if (this.displayText != value)
                {
                    this.displayText = value;
                    this.OnPropertyChanged(nameof(this.DisplayText));
                }
            }
        }

        public ValueError UserValueError
        {
            get => this.userValueError;
            // Notifies on every assignment, even when the error is unchanged.
            protected set
            {
                this.userValueError = value;
                this.OnPropertyChanged(nameof(this.UserValueError));
            }
        }

        public Func<Parameter, ParameterPropertyDiffs> CustomParameterDifferencesFunction
        {
            get => this.Info.CustomParameterDifferencesFunction;
            set => this.Info.CustomParameterDifferencesFunction = value;
        }

        public abstract string ActualValueFileString { get; set; }

        public abstract string UserValueFileString { get; set; }



        protected ParameterInfo Info => this._info;

        protected ParameterPropertyDiffs ParameterDifferences
        {
            get => this._parameterDifferences;
            // XOR leaves exactly the bits that flipped, so only the affected properties are
            // notified. Example: old DefaultActual (1) and new UserActual | UserDefault (6) give
            // 7, so all three Is… properties fire, plus IsDefaultActualUserDifferent because the
            // values differ.
            set
            {
                var oldDifferences = this._parameterDifferences;
                this._parameterDifferences = value;
                if (((oldDifferences ^ value) & ParameterPropertyDiffs.DefaultActual) == ParameterPropertyDiffs.DefaultActual)
                {
                    this.OnPropertyChanged(nameof(this.IsDefaultValueNotActual));
                }
                if (((oldDifferences ^ value) & ParameterPropertyDiffs.UserActual) == ParameterPropertyDiffs.UserActual)
                {
                    this.OnPropertyChanged(nameof(this.IsUserValueNotActual));
                    // IgnorePropertyDiffs reads IsUserValueNotActual, so a flip of that bit can
                    // change it too.
                    this.OnPropertyChanged(nameof(this.IgnorePropertyDiffs));
                }
                if (((oldDifferences ^ value) & ParameterPropertyDiffs.UserDefault) == ParameterPropertyDiffs.UserDefault)
                {
                    this.OnPropertyChanged(nameof(this.IsUserValueNotDefault));
                }
                if (oldDifferences != value)
                {
                    this.OnPropertyChanged(nameof(this.IsDefaultActualUserDifferent));
                }
            }
        }

        public string HelpText
        {
            get => this.Info.HelpText;
            set => this.Info.HelpText = value;
        }

        public Unit Unit
        {
            get => this.Info.Unit;
            private set => this.Info.Unit = value;
        }

        public bool IsMapped
        {
            get => this.Info.IsMapped;
            set => this.Info.IsMapped = value;
        }

        public int UserLevelRead
        {
            get => this.Info.UserLevelRead;
            private set => this.Info.UserLevelRead = value;
        }

        public int UserLevelWrite
        {
            get => this.Info.UserLevelWrite;
            private set => this.Info.UserLevelWrite = value;
        }

        public bool ReadOnly
        {
            get => this.readOnly;
            set
            {
                if (value != this.readOnly)
                {
                    this.readOnly = value;
                    this.OnPropertyChanged(nameof(this.ReadOnly));
                    this.UpdateUserValueError();
                }
            }
        }

        public bool IgnorePropertyDiffs
        {
            // && binds tighter than ||: true when set explicitly, or when the function is disabled
            // and the user value matches the actual value.
            get => this.ignorePropertyDiffs || !this.functionEnabled && !this.IsUserValueNotActual;
            set
            {
                if (value != this.ignorePropertyDiffs)
                {
                    this.ignorePropertyDiffs = value;
                    this.OnPropertyChanged(nameof(this.IgnorePropertyDiffs));
                }
            }
        }

        public bool Enabled
        {
            get => this.enabled;
            set
            {
                if (value != this.enabled)
                {
                    this.enabled = value;
                    this.OnPropertyChanged(nameof(this.Enabled));
                    this.UpdateUserValueError();
                    this.UpdateParameterDifferences();
                }
            }
        }

        public bool Visible
        {
            // The stored flag must be set, and the function must be enabled unless the read level
            // is 60 or more. Example: read level 40 with FunctionEnabled false hides the parameter
            // whatever the flag says.
            get => (this.UserLevelRead >= 60 || this.functionEnabled) && this.visible;
            set
            {
                if (value != this.visible)
                {
                    this.visible = value;
                    this.OnPropertyChanged(nameof(this.Visible));
                    this.UpdateParameterDifferences();
                }
            }
        }

        public bool UserValueCombinationValid
        {
            get => this.userValueCombinationValid;
            set
            {
                if (value != this.userValueCombinationValid)
                {
                    this.userValueCombinationValid = value;
                    this.UpdateUserValueError();
                    this.OnPropertyChanged(nameof(this.UserValueCombinationValid));
                }
            }
        }

        public bool FunctionEnabled
        {
            get => this.functionEnabled;
            set
            {
                if (value != this.functionEnabled)
                {
                    this.functionEnabled = value;
                    this.UpdateParameterDifferences();
                    this.OnPropertyChanged(nameof(this.FunctionEnabled));
                    this.OnPropertyChanged(nameof(this.IgnorePropertyDiffs));
                    // Visible depends on functionEnabled only below read level 60, so only then
                    // can it have changed.
                    if (this.UserLevelRead < 60)
                    {
                        this.OnPropertyChanged(nameof(this.Visible));
                    }
                }
            }
        }

        public bool IsDefaultValueNotActual => (this.ParameterDifferences & ParameterPropertyDiffs.DefaultActual) != 0;

        public bool IsUserValueNotActual => (this.ParameterDifferences & ParameterPropertyDiffs.UserActual) != 0;

        public bool IsUserValueNotDefault => (this.ParameterDifferences & ParameterPropertyDiffs.UserDefault) != 0;

        public bool IsDefaultActualUserDifferent => this.ParameterDifferences != ParameterPropertyDiffs.NoDifferences;

        public abstract bool HasDefaultValue { get; }

        public abstract bool HasActualValue { get; }

        public abstract bool HasUserValue { get; }

        public EnumType Enum
        {
            get => this.Info.Enum;
            set => this.Info.Enum = value;
        }

        public string Icon
        {
            get => this.Info.Icon;
            set => this.Info.Icon = value;
        }

        public bool ForceUpdate
        {
            get => this.forceUpdate;
            set => this.forceUpdate = value;
        }

        public abstract string ActualValueAsString { get; }

        public abstract string DefaultValueAsString { get; }

        public abstract string UserValueAsString { get; set; }

        public abstract void ClearActualValue();

        public abstract void ClearDefaultValue();

        public abstract void ClearUserValue();

        protected virtual ValueError GetUserValueError()
        {
            // Both rules apply only when a user value exists and the shared user level reaches the
            // write level; otherwise the result is Ok. Read-only or disabled takes priority over
            // an invalid combination.
            if (this.HasUserValue && (Parameter.UserLevel >= this.UserLevelWrite))
            {
                if ((this.ReadOnly || !this.Enabled) && this.HasUserValue)
                {
                    return ValueError.ValueNotWhenReadOnlyOrDisabled;
                }

                if (!this.UserValueCombinationValid)
                {
                    return ValueError.OutOfRangeNoValidCombination;
                }
            }

            return ValueError.Ok;
        }

        protected void UpdateUserValueError()
        {
            this.UserValueError = this.GetUserValueError();
        }

        protected void UpdateParameterDifferences()
        {
            // A custom function, when present, fully replaces the default string comparison.
            this.ParameterDifferences = this.CustomParameterDifferencesFunction?.Invoke(this) ?? this.DefaultUpdateParameterDifferences();
        }

        /// <summary>
        /// A pair counts as different only when both values exist and their strings differ.
        /// Example: default "5", actual "5", user "7" gives UserActual | UserDefault, while a
        /// missing actual value sets neither bit that involves it.
        /// </summary>
        protected ParameterPropertyDiffs DefaultUpdateParameterDifferences()
        {
            var differences = ParameterPropertyDiffs.NoDifferences;
            if (this.HasDefaultValue && this.HasActualValue && this.DefaultValueAsString != this.ActualValueAsString)
            {
                differences |= ParameterPropertyDiffs.DefaultActual;
            }

            if (this.HasUserValue && this.HasActualValue && this.UserValueAsString != this.ActualValueAsString)
            {
                differences |= ParameterPropertyDiffs.UserActual;
            }

            if (this.HasUserValue && this.HasDefaultValue && this.UserValueAsString != this.DefaultValueAsString)
            {
                differences |= ParameterPropertyDiffs.UserDefault;
            }

            return differences;
        }

        private void InfoOnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            // Only events whose sender is this parameter's own info object are forwarded.
            if (sender == this.Info)
            {
                this.OnPropertyChanged(args.PropertyName);
            }
        }

        public void SetEnum(IEnumerable<EnumValueNamePair> enumValueNamePairs, bool force = false)
        {
            // An existing enum is kept unless force is true; the pairs are enumerated only when a
            // new EnumType is built.
            this.Enum = (force || this.Enum == null) ? new EnumType(enumValueNamePairs.ToArray()) : this.Enum;
        }

        /// <summary>
        /// A plain property: setting it raises neither PropertyChanged nor TimeChanged.
        /// </summary>
        public DateTime ActualValueUpdatedTimeStamp { get; set; }
    }
}
