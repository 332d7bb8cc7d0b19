using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Ixnemex.Common.Extensions;

namespace Ixnemex.Core.Models
{
    /// <summary>
    /// Holds information about an register, i.e. either a text, number or radio register
    /// </summary>
    public abstract class Register : ModelId, INotifyTimeChangeOnly
    {
        /// <summary>
        /// Event that identifies if the value(s) of this register is updated with a new value
        /// </summary>
        public event PropertyChangedEventHandler? TimeChanged;

        /// <summary>
        /// Notify to PropertyChanged and that a new value is added, even if it has the same value, important to, among others,
        /// start an alarm with the same value
        /// </summary>
        public void OnTimeChanged()
        {
            TimeChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(TimeChanged)));
        }

        /// <summary>
        /// The value as a string that is used when equalizing the register set, use when reading/writing to the device. If it can't
        /// be represented a null is returned
        /// </summary>
        public abstract string? ActualValueFileString { get; set; }

        /// <summary>
        /// The value as a string that is used when equalizing the register set, use when reading/writing to the device. If it can't
        /// be represented a null is returned
        /// </summary>
        public abstract string? UserValueFileString { get; set; }

        /// <summary>
        /// The default value object, depending on register type this is a text, number or a radio type
        /// </summary>
        public abstract object? DefaultValueObj { get; set; }

        /// <summary>
        /// The actual value object, depending on register type this is a text, number or a radio type
        /// </summary>
        public abstract object? ActualValueObj { get; set; }

        /// <summary>
        /// The user value object, depending on register type this is a text, number or a radio type
        /// </summary>
        public abstract object? UserValueObj { get; set; }

        /// <summary>
        /// Return true if a default value
        /// </summary>
        /// <returns>True if the default value is set, otherwise false</returns>
        public abstract bool HasDefaultValue { get; }

        /// <summary>
        /// Return true if an actual value
        /// </summary>
        /// <returns>True if the actual value is set, otherwise false</returns>
        public abstract bool HasActualValue { get; }

        /// <summary>
        /// Return true if an user value
        /// </summary>
        /// <returns>True if the user value is set, otherwise false</returns>
        public abstract bool HasUserValue { get; }

        /// <summary>
        /// True if the user value is not equal to the actual value OR if no actual value is available
        /// </summary>
        public abstract bool IsUserValueNotActual { get; }

        /// <summary>
        /// True if the default value is not equal to the actual value OR if no actual value is available
        /// </summary>
        public abstract bool IsDefaultValueNotActual { get; }

        /// <summary>
        /// Clear actual value, i.e. the register property is cleared
        /// </summary>
        /// <remarks>This method will not notify that a change has occurred</remarks>
        public abstract void ClearActualValue();

        /// <summary>
        /// Clear default value, i.e. the register property is cleared
        /// </summary>
        /// <remarks>This method will not notify that a change has occurred</remarks>
        public abstract void ClearDefaultValue();

        /// <summary>
        /// Clear user value, i.e. the register property is cleared
        /// </summary>
        /// <remarks>This method will not notify that a change has occurred</remarks>
        public abstract void ClearUserValue();

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="info">The register information that a register is based upon</param>
        /// <param name="actualValueUpdatedTimeStamp">When the actual value was updated, nullable (then uses Now), if serialized we
        /// do not want this field to be overwritten</param>
        protected Register(RegisterInfo info, bool allowedActive, System.DateTime? actualValueUpdatedTimeStamp, bool userValueCombinationValid)
            : base(info.Id)
        {
            Info = info;
            _allowedActive = allowedActive;
            // Assigned through the property so the AllowedActive gate applies. This must come
            // after _allowedActive is set, since the setter reads AllowedActive. When
            // allowedActive is true, _active changes from false and change notifications for
            // Active and ReadOnly are raised. When it is false, nothing changes and nothing is
            // raised.
            Active = allowedActive;
            // Raises a change notification only when the value is true, because the field starts
            // out false.
            UserValueCombinationValid = userValueCombinationValid;
 
            // With null, the field keeps the DateTime.Now taken when the instance was created. A
            // value is passed in so a deserialized register keeps its stored timestamp.
            if (actualValueUpdatedTimeStamp != null)
            {
                ActualValueUpdatedTimeStamp = (System.DateTime)actualValueUpdatedTimeStamp;
            }
        }

        /// <summary>
        /// Total register count, i.e. normally it is </summary>
        /// <returns>1, ie 16 bit (2 bytes) register size, i.e. 32 bit types will be 2 x 16 bits</returns>
        public int RegisterCount => (ModbusItems?.FirstOrDefault()?.RegisterCount ?? 1);

        /// <summary>
        /// The data type to save as
        /// </summary>
        public DataType DataType => Info.DataType;

        /// <summary>
        /// The start address, normally the 40001 in "MODBUS 40001"
        /// </summary>
        /// <remarks>Only use this startAddress if there is to ModbusInfo's avaliable</remarks>
        public int? Address => ModbusItems?.FirstOrDefault()?.Address;

        /// <summary>
        /// The address type
        /// </summary>
        public AddressType? AddressType => ModbusItems?.FirstOrDefault()?.AddressType;

        /// <summary>
        /// The array offset, used for text so that two 16 bit is used for a character
        /// </summary>
        public int? ArrayIndex => Info.ArrayIndex;

        /// <summary>
        /// A factor to multiple/divide received data with
        /// </summary>
        public double ScalingFactor => Info.ScalingFactor;

        /// <summary>
        /// If true device read only, i.e. the information is only to handle internally
        /// </summary>
        public bool DeviceReadOnly => Info.Flags.HasFlag(RegisterFlags.DeviceReadOnly);

        /// <summary>
        /// If true Read Only, i.e. the information will not be saved of loaded
        /// </summary>
        public bool ReadOnly => DeviceReadOnly || !Active || NotUsed || Artificial;

        /// <summary>
        /// A format string for the values, i.e. 0.00, 0.##
        /// </summary>
        public string DataFormat => Info.DataFormat;

        /// <summary>
        /// If the combination is not valid set this flag to false, used to show that combination is not ok. The limits
        /// of the register are used to determine if the user value is within range. This flag can be used if other information
        /// also are determining if it is a valid value
        /// </summary>
        public bool UserValueCombinationValid
        {
            get
            {
                return _userValueCombinationValid;
            }
            set
            {
                if (value != _userValueCombinationValid)
                {
                    _userValueCombinationValid = value;
                    OnPropertyChanged(nameof(UserValueCombinationValid));
                }
            }
        }

        /// <summary>
        /// Active means that it shall be present in the EKD file and exist on the device, otherwise it shall not show up
        /// The only case when it is not active is when two different "models" shares same device
        /// Setting this flag to false clears the actual value
        /// </summary>
        public bool Active
        {
            get
            {
                return _active;
            }
            set
            {
                /*
                 * If AllowedActive is false the register can not be activated
                 */
                var val = value && AllowedActive;

                if (val != _active)
                {
                    _active = val;

                    if (!val)
                    {
                        // The actual value is cleared on deactivation. ClearActualValue raises no
                        // notification itself, so only the Active and ReadOnly notifications below
                        // are raised.
                        ClearActualValue();
                    }

                    OnPropertyChanged(nameof(Active));
                    // ReadOnly is computed from Active, so bindings on it must be refreshed as
                    // well.
                    OnPropertyChanged(nameof(ReadOnly));
                }
            }
        }

        /// <summary>
        /// True if Artificial, i.e. not storage on the device. Used to show that it is important, i.e. inside a group
        /// where serial number can be obtained, even if the content is not present</summary>
        public bool Artificial => Info.Flags.HasFlag(RegisterFlags.Artificial);

        /// <summary>
        /// True if not used
        /// </summary>
        public bool NotUsed => Info.Flags.HasFlag(RegisterFlags.NotUsed);

        /// <summary>
        /// If true this register is allowed to be active, by using the Active method
        /// </summary>
        public bool AllowedActive => _allowedActive;

        /// <summary>
        /// If this flag is true the register is a commissioning registers, i.e. not part of the normal begin/end cycles
        /// </summary>
        public bool CommissioningRegister => Info.Flags.HasFlag(RegisterFlags.CommissioningRegister);

        /// <summary>
        /// If true reset when a setup variant change is made
        /// </summary>
        public bool ResetAtSetupVariantChange => Info.Flags.HasFlag(RegisterFlags.ResetAtSetupVariantChange);

        /// <summary>
        /// The modbus item(s) without version variations etc., used to cross reference to the actual setup
        /// </summary>
        public List<ModbusInfo>? ModbusItems => Info.ModbusItems;

        /// <summary>
        /// What types of restrictions that must be applied to be written on the device
        /// </summary>
        public WriteConditionType WriteCondition => Info.WriteCondition;

        /// <summary>
        /// Indicate if this register must be set separately without following the write condition restrictions
        /// </summary>
        public bool ForceUpdate
        {
            get
            {
                return _forceUpdate;
            }

            set
            {
                // Unlike the other settable flags, this raises no property change notification.
                _forceUpdate = value;
            }
        }

        /// <summary>
        /// The last time when the actual value was updated
        /// </summary>
        public System.DateTime ActualValueUpdatedTimeStamp
        {
            get
            {
                return _actualValueUpdatedTimeStamp;
            }

            set
            {
                _actualValueUpdatedTimeStamp = value;
            }
        }

        /// <summary>
        /// True if this function is enabled, otherwise not
        /// </summary>
        public bool FunctionEnabled
        {
            get
            {
                return _functionEnabled;
            }

            set
            {
                if (value != _functionEnabled)
                {
                    _functionEnabled = value;
                    OnPropertyChanged(nameof(FunctionEnabled));
                }
            }
        }

        /// <summary>
        /// The register information
        /// </summary>
        protected RegisterInfo Info { get; }

        /// <summary>
        /// Return the flags as string
        /// </summary>
        /// <param name="deviceReadOnly">True if device read only</param>
        /// <param name="artificial">True if Artificial</param>
        /// <param name="notUsed">True if not used</param>
        /// <param name="commissioningRegister">True if is a commissioning register</param>
        /// <param name="resetAtSetupVariantChange">True if reset at setup variant change</param>
        /// <returns>As described in the summary</returns>
        protected static RegisterFlags GetFlags(bool deviceReadOnly, bool artificial, bool notUsed, bool commissioningRegister, bool resetAtSetupVariantChange)
        {
            // Each true argument adds its own bit. With all arguments false, the result is
            // RegisterFlags.None.
            RegisterFlags flags = RegisterFlags.None;

            if (deviceReadOnly)
            {
                flags |= RegisterFlags.DeviceReadOnly;
            }

            if (artificial)
            {
                flags |= RegisterFlags.Artificial;
            }

            if (notUsed)
            {
                flags |= RegisterFlags.NotUsed;
            }

            if (commissioningRegister)
            {
                flags |= RegisterFlags.CommissioningRegister;
            }

            if (resetAtSetupVariantChange)
            {
                flags |= RegisterFlags.ResetAtSetupVariantChange;
            }

            return flags;
        }

        /// <summary>
        /// Do a deep register clone
        /// </summary>
        /// <param name="register">Register to do a deep clone of </param>
        /// <returns>New register instance, with all values from source register</returns>
        /// <remarks>It is needed to use a RegisterTo instance to ensure the instance is cloned correctly</remarks>
        public static Register DeepClone(Register register)
        {
            if (register == null)
            {
                throw new System.ArgumentNullException(nameof(register));
            }

            try
            {
                // The runtime type is created with the register itself as the only constructor
                // argument. Every concrete register type therefore needs a public constructor that
                // takes an instance of its own type, or the clone fails.
                var t = register.GetType();
                var data = new[] { register };

                var result = System.Activator.CreateInstance(t, data);

                if (result.GetType().GetTypeInfo().IsAbstract)
                {
                    throw new System.ArgumentException("Error Not implemented support for deep clone of abstract class");
                }

                return result.MustBeOfType<Register>();
            }
            catch (System.Exception)
            {
                // Every failure, including a missing copy constructor and the abstract-type check
                // above, is reported as this ArgumentException naming the concrete type. The
                // original exception is not kept.
                throw new System.ArgumentException("Error clone of register not implemented full support for " + register.GetType().Name);
            }
        }

        private readonly bool _allowedActive = false;

        private bool _userValueCombinationValid = false;
        private bool _active = false;
        private System.DateTime _actualValueUpdatedTimeStamp = System.DateTime.Now;
        private bool _functionEnabled = true;
        private bool _forceUpdate = false;
    }

    /// <summary>
    /// Static extension class to get the type of register without using unbox
    /// </summary>
    public static class RegisterExtension
    {
        /// <summary>
        /// Return the actual value boxed
        /// </summary>
        /// <param name="self">Register instance</param>
        /// <returns>As described in the summary</returns>
        public static object? GetActualValue(this Register self)
        {
            if (self.TryAs<RegisterNumeric>(out var registerNumeric))
            {
                return registerNumeric.ActualValue;
            }
            else if (self.TryAs<RegisterText>(out var registerText))
            {
                return registerText.ActualValue;
            }
            else
            {
                // Only numeric and text registers are supported by the getters, and any other type
                // throws. The setters below skip unknown types without an error.
                throw new System.ArgumentException("Error instances not derived from Register or not implemented");
            }
        }

        /// <summary>
        /// Set method for actual value
        /// </summary>
        /// <param name="self">Register instance</param>
        /// <param name="value">Value to set</param>
        public static void SetActualValue(this Register self, object? value)
        {
            if (self.TryAs<RegisterNumeric>(out var registerNumeric))
            {
                // Unlike the timestamped overload, there is no explicit null branch here.
                if (value.TryAs<double>() != null)
                {
                    registerNumeric.ActualValue = value.UnBoxToDoubleOrNull();
                }
            }

            if (self.TryAs<RegisterText>(out var registerText))
            {
                if (value.TryAs<string?>() != null)
                {
                    registerText.ActualValue = value.UnBox<string?>();
                }
            }
        }

        /// <summary>
        /// When reading a new value, require that one more property of time must be given with one
        /// when the actual value has changed(compared to last if no new value), as then events etc.
        /// would pop on unchanged values
        /// </summary>
        /// <param name="self">Register instance</param>
        /// <param name="value">Value to set</param>
        /// <param name="readTimeStamp">Read timestamp</param>
        public static void SetActualValue(this Register self, object? value, System.DateTime readTimeStamp)
        {
            // This starts as true when the read time differs from the stored time in second,
            // minute, hour or day. For example, the same value read at 10:00:05 after 10:00:04
            // raises TimeChanged, while a read within the same second raises nothing.
            bool notUpdated = (readTimeStamp.Second != self.ActualValueUpdatedTimeStamp.Second) || (readTimeStamp.Minute != self.ActualValueUpdatedTimeStamp.Minute) || (readTimeStamp.Hour != self.ActualValueUpdatedTimeStamp.Hour) || (readTimeStamp.Day != self.ActualValueUpdatedTimeStamp.Day);
            // The timestamp is stored before the value is compared, so it advances even when the
            // value is unchanged.
            self.ActualValueUpdatedTimeStamp = readTimeStamp;

            if (self.TryAs<RegisterNumeric>(out var registerNumeric))
            {
                // Null is accepted explicitly so that a read can clear the actual value.
                if (value.TryAs<double>() != null || value == null)
                {
                    if (registerNumeric.ActualValue != value.UnBoxToDoubleOrNull())
                    {
                        registerNumeric.ActualValue = value.UnBoxToDoubleOrNull();
                        // A changed value is reported through the value's own setter, so
                        // TimeChanged is suppressed to avoid a second event. TimeChanged is kept
                        // only for an unchanged value at a new time.
                        notUpdated = false;
                    }
                }
            }

            if (self.TryAs<RegisterText>(out var registerText))
            {
                if (value.TryAs<string?>() != null || value == null)
                {
                    // The comparison uses string equality, so null and "" count as different
                    // values.
                    if (value.UnBox<string?>() != registerText.ActualValue)
                    {
                        registerText.ActualValue = value.UnBox<string?>();
                        notUpdated = false;
                    }
                }
            }

            // With this, alarms can trigger again on a repeated identical reading.
            if (notUpdated)
            {
                self.OnTimeChanged();
            }
        }

        /// <summary>
        /// Return the default value boxed
        /// </summary>
        /// <param name="self">Register instance</param>
        /// <returns>As described in the summary</returns>
        public static object? GetDefaultValue(this Register self)
        {
            if (self.TryAs<RegisterNumeric>(out var registerNumeric))
            {
                return registerNumeric.DefaultValue;
            }
            else if (self.TryAs<RegisterText>(out var registerText))
            {
                return registerText.DefaultValue;
            }
            else
            {
                throw new System.ArgumentException("Error instances not derived from Register or not implemented");
            }
        }

        /// <summary>
        /// Set method for default value
        /// </summary>
        /// <param name="self">Register instance</param>
        /// <param name="value">Value to set</param>
        public static void SetDefaultValue(this Register self, object? value)
        {
            if (self.TryAs<RegisterNumeric>(out var registerNumeric))
            {
                // Values are unboxed with no type check, unlike SetActualValue, so an unexpected
                // type is left to UnBoxToDoubleOrNull.
                registerNumeric.DefaultValue = value.UnBoxToDoubleOrNull();
            }

            if (self.TryAs<RegisterText>(out var registerText))
            {
                registerText.DefaultValue = value.UnBox<string?>();
            }
        }

        /// <summary>
        /// Return the user value boxed
        /// </summary>
        /// <param name="self">Register instance</param>
        /// <returns>As described in the summary</returns>
        public static object? GetUserValue(this Register self)
        {
            if (self.TryAs<RegisterNumeric>(out var registerNumeric))
            {
                return registerNumeric.UserValue;
            }
            else if (self.TryAs<RegisterText>(out var registerText))
            {
                return registerText.UserValue;
            }
            else
            {
                throw new System.ArgumentException("Error instances not derived from Register or not implemented");
            }
        }

        /// <summary>
        /// Set method for user value
        /// </summary>
        /// <param name="self">Register instance</param>
        /// <param name="value">Value to set</param>
        public static void SetUserValue(this Register self, object? value)
        {
            if (self.TryAs<RegisterNumeric>(out var registerNumeric))
            {
                registerNumeric.UserValue = value.UnBoxToDoubleOrNull();
            }

            if (self.TryAs<RegisterText>(out var registerText))
            {
                registerText.UserValue = value.UnBox<string?>();
            }
        }
    }
}
