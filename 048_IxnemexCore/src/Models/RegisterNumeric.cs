// using Ixnemex.Protocol; (namespace declared nowhere in the suite; nothing from it is used)
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;

namespace Ixnemex.Core.Models
{
    [DebuggerDisplay("Id = {Id}: Actual={_actualValue}, User={_userValue}, Default={_defaultValue}")]
    public partial class RegisterNumeric : Register
    {
        private double? _actualValue;
        private double? _userValue;
        private double? _defaultValue;
        /// <summary>
        /// Limits set on this register itself; MinValue and MaxValue combine them with the
        /// data-type and device limits held in the info object.
        /// </summary>
        private double? _minValue;
        private double? _maxValue;

        /// <summary>
        /// Builds a numeric register from its description, limits, default and Modbus items; the
        /// flag arguments make up the register flags.
        /// </summary>
        public RegisterNumeric(string id, string name, DataType dataType, int? arrayIndex, double scalingfactor,
            bool deviceReadOnly, bool artificial, bool notUsed, bool allowedActive, bool commissioningRegister,
            bool resetAtSetupVariantChange, double? minValue, double? maxValue, double? defaultValue, Unit unit,
            string dataFormat, List<ModbusInfo> modbusItems, WriteConditionType writeCondition)
            : this(new RegisterInfoNumeric(id, name,
                (deviceReadOnly ? RegisterFlags.DeviceReadOnly : RegisterFlags.None)
                | (artificial ? RegisterFlags.Artificial : RegisterFlags.None)
                | (notUsed ? RegisterFlags.NotUsed : RegisterFlags.None)
                | (commissioningRegister ? RegisterFlags.CommissioningRegister : RegisterFlags.None)
                | (resetAtSetupVariantChange ? RegisterFlags.ResetAtSetupVariantChange : RegisterFlags.None),
                dataType, modbusItems, arrayIndex, scalingfactor, dataFormat, writeCondition, unit),
                allowedActive, null, false, null, null, null, null, null)
        {
            // The chained constructor passes null for all values and limits, so the device limits
            // and default are set on the info object afterwards; allowedActive goes to the base
            // register rather than into the flags.
            NumericInfo.DeviceMinValue = minValue;
            NumericInfo.DeviceMaxValue = maxValue;
            NumericInfo.DeviceDefaultValue = defaultValue;
        }

        /// <summary>The register type this register refers to in the product database, if any.</summary>
        public string RegisterTypeRef { get; set; }

        /// <summary>
        /// The copy shares the same info object, so Name and the device limits stay common to both.
        /// The raw own limits are passed instead of MinValue and MaxValue, so the copy does not
        /// take the combined limits as its own.
        /// </summary>
        public RegisterNumeric(RegisterNumeric reg) : this(reg.NumericInfo, reg.AllowedActive, reg.ActualValueUpdatedTimeStamp,
            reg.UserValueCombinationValid, reg.DefaultValue, reg.ActualValue, reg.UserValue, reg._minValue, reg._maxValue)
        {
        }

        protected RegisterNumeric(RegisterInfoNumeric info, bool allowedActive, DateTime? actualValueUpdatedTimeStamp, bool userValueCombinationValid,
            double? defaultValue, double? actualValue, double? userValue, double? minValue, double? maxValue)
            : base(info, allowedActive, actualValueUpdatedTimeStamp, userValueCombinationValid)
        {
            DefaultValue = defaultValue;
            ActualValue = actualValue;
            UserValue = userValue;
            MinValue = minValue;
            MaxValue = maxValue;
        }

        /// <summary>
        /// Kept in the info object, so registers sharing that info share the name.
        /// </summary>
        public override string Name
        {
            set => Info.Name = value;
            get => Info.Name;
        }

        public Unit Unit => (Info as RegisterInfoNumeric).Unit;

        public double? ActualValue
        {
            get => _actualValue;

            set
            {
                // && binds tighter than ||, so ForceUpdate alone forces the write and is then
                // reset for one use. Null maps to NaN in the check, so null and NaN count as
                // equal: writing NaN over null, or NaN over NaN (where != is true), raises
                // nothing.
                if (ForceUpdate || value != _actualValue &&
                    !(double.IsNaN(value ?? double.NaN) && double.IsNaN(_actualValue ?? double.NaN)))
                {
                    ForceUpdate = false;
                    _actualValue = value;
                    OnPropertyChanged(nameof(ActualValue));
                    // The file string is derived from ActualValue, so its listeners are told too.
                    OnPropertyChanged(nameof(ActualValueFileString));
                }
            }
        }

        /// <summary>
        /// Stamps the time even when the value is unchanged, and returns true only when both old
        /// and new values exist and the relative change exceeds 1e-8. Example: 100 to 100.000002
        /// gives 2e-8, true; null to 5 gives false; 0 to 3 divides by zero, giving infinity, true;
        /// 0 to 0 gives NaN, false.
        /// </summary>
        public bool SetActualValue(double? value, DateTime timeStamp)
        {
            ActualValueUpdatedTimeStamp = timeStamp;
            var orgVal = ActualValue;
            ActualValue = value;
            if (value != null && orgVal != null)
            {
                return Math.Abs((value.Value - orgVal.Value) / orgVal.Value) > 0.00000001;
            }
            return false;
        }

        public double? UserValue
        {
            get => _userValue;
            set
            {
                // Same null-and-NaN rule as ActualValue, but with no ForceUpdate override.
                if (value != _userValue &&
                    !(double.IsNaN(value ?? double.NaN) && double.IsNaN(_userValue ?? double.NaN)))
                {
                    _userValue = value;
                    OnPropertyChanged(nameof(UserValue));
                    OnPropertyChanged(nameof(UserValueFileString));
                }
            }
        }

        public double? DefaultValue
        {
            get => _defaultValue;
            set
            {
                if (value != _defaultValue &&
                    !(double.IsNaN(value ?? double.NaN) && double.IsNaN(_defaultValue ?? double.NaN)))
                {
                    _defaultValue = value;
                    OnPropertyChanged(nameof(DeviceDefaultValue));
                    OnPropertyChanged(nameof(DefaultValue));
                }
            }
        }

        public override object DefaultValueObj
        {
            set
            {
                // Only a boxed double is taken; anything else, including null or a boxed int such
                // as 5, clears the value.
                if (value is double val) DefaultValue = val;
                else
                    ClearDefaultValue();
            }
            get => DefaultValue;
        }

        public override object ActualValueObj
        {
            set
            {
                if (value is double val) ActualValue = val;
                else
                    ClearActualValue();
            }
            get => ActualValue;
        }

        public override object UserValueObj
        {
            set
            {
                if (value is double val) UserValue = val;
                else
                    ClearUserValue();
            }
            get => UserValue;
        }

        public double? DeviceMinValue
        {
            get => NumericInfo.DeviceMinValue;
            private set => NumericInfo.DeviceMinValue = value;
        }

        public double? DeviceMaxValue
        {
            get => NumericInfo.DeviceMaxValue;
            private set => NumericInfo.DeviceMaxValue = value;
        }

        public double? DeviceDefaultValue
        {
            get => NumericInfo.DeviceDefaultValue;
            private set => NumericInfo.DeviceDefaultValue = null;
        }

        public double? DataTypeMinValue => NumericInfo.DataTypeMinValue;

        public double? DataTypeMaxValue => NumericInfo.DataTypeMaxValue;

        public double? MinValue
        {
            get
            {
                // Returns the tightest of the data-type, own and device minimums, meaning the
                // largest of those present, or null if none is set. Example: data-type -32768, own
                // -100, device 0 gives 0; with no data-type minimum the start is double.MinValue.
                double? res = DataTypeMinValue;
                if (res == null && _minValue == null &&
                    DeviceMinValue == null) return null;
                if (res == null) res = double.MinValue;
                if (_minValue != null) res = Math.Max(res.Value, _minValue.Value);
                if (DeviceMinValue != null) res = Math.Max(res.Value, DeviceMinValue.Value);
                return res;
            }
            set
            {
                // Stores only this register's own limit, so the getter may read back something
                // else: setting -500 under a data-type minimum of -100 reads -100.
                if (value != _minValue &&
                    !(double.IsNaN(value ?? double.NaN) && double.IsNaN(_minValue ?? double.NaN)))
                {
                    _minValue = value;
                    OnPropertyChanged(nameof(MinValue));
                }
            }
        }

        public double? MaxValue
        {
            get
            {
                // Mirror of MinValue, taking the smallest maximum present. Example: data-type
                // 65535, own 1000, device null gives 1000.
                double? res = DataTypeMaxValue;
                if (res == null && _maxValue == null &&
                    DeviceMaxValue == null) return null;
                if (res == null) res = double.MaxValue;
                if (_maxValue != null) res = Math.Min(res.Value, _maxValue.Value);
                if (DeviceMaxValue != null) res = Math.Min(res.Value, DeviceMaxValue.Value);
                return res;
            }
            set
            {
                if (value != _maxValue &&
                    !(double.IsNaN(value ?? double.NaN) && double.IsNaN(_maxValue ?? double.NaN)))
                {
                    _maxValue = value;
                    OnPropertyChanged(nameof(MaxValue));
                }
            }
        }

        public override string ActualValueFileString
        {
            // Formats with the invariant culture so files use a point as decimal separator; a null
            // value formats as an empty string.
            get => string.Format(CultureInfo.InvariantCulture, "{0}", ActualValue);
            set
            {
                // Accepts exponents and thousands separators: "1,234.5e1" gives 12345. The field
                // is written directly, so ForceUpdate is left untouched and only the ActualValue
                // event fires. Text that does not parse throws FormatException carrying the text.
                if (double.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out double val))
                {
                    if (val != _actualValue)
                    {
                        _actualValue = val;
                        OnPropertyChanged(nameof(ActualValue));
                    }
                }
                else
                {
                    throw new FormatException(value);
                }
            }
        }

        public override string UserValueFileString
        {
            // Null is written out as an empty string to mark no user value.
            get => UserValue == null ? "" : string.Format(CultureInfo.InvariantCulture, "{0}", UserValue);
            set
            {
                // Parsed like ActualValueFileString; an empty string fails to parse and throws, so
                // it cannot clear the value.
                if (double.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out double val))
                {
                    if (val != _userValue)
                    {
                        _userValue = val;
                        OnPropertyChanged(nameof(UserValue));
                    }
                }
                else
                {
                    throw new FormatException(value);
                }
            }
        }

        public override bool HasDefaultValue => DefaultValue != null;
        public override bool HasActualValue => ActualValue != null;
        public override bool HasUserValue => UserValue != null;

        /// <summary>
        /// A user value with no actual value counts as differing, since the lifted != treats a
        /// value and null as unequal.
        /// </summary>
        public override bool IsUserValueNotActual =>
            UserValue != null && UserValue != ActualValue;

        public override bool IsDefaultValueNotActual =>
            DefaultValue != null && DefaultValue != ActualValue;

        /// <summary>
        /// A hard cast: Info must be a RegisterInfoNumeric or this throws InvalidCastException.
        /// </summary>
        protected RegisterInfoNumeric NumericInfo => (RegisterInfoNumeric)Info;

        public override void ClearActualValue()
        {
            // Goes through the setter so listeners see the value become null.
            ActualValue = null;
        }

        public override void ClearDefaultValue()
        {
            DefaultValue = null;
        }

        public override void ClearUserValue()
        {
            UserValue = null;
        }

        public override string ToString()
        {
            // Interpolation uses the current culture, unlike the file strings, and shows the
            // combined limits.
            return $"Id = {Id}: Actual={ActualValue}, User={UserValue}, Min={MinValue}, Max={MaxValue}, Default={DefaultValue}";
        }
    }
}
