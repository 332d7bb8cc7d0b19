/*
 * Keeps the actual, user and default string values of a text register and raises property-change
 * notifications when any of them changes. Each typed setter compares the new value with its
 * backing field and notifies only on a real change. The ActualValue setter also honors the
 * inherited ForceUpdate flag for one write. The object-typed and file-string properties route into
 * these setters, so every write path raises the same notifications, while a null or non-string
 * object clears the value. The flag properties compare the fields with null and with each other.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Ixnemex.Common;

namespace Ixnemex.Core.Models
{
    [DebuggerDisplay("Id = {Id}: Actual={actualValue}, User={userValue}, Default={defaultValue}")]
    public partial class RegisterText : Register
    {
        /// <summary>
        /// Backing fields, where null means no value is set; the Has* properties report exactly
        /// that.
        /// </summary>
        private string actualValue;
        private string userValue;
        private string defaultValue;

        /// <summary>
        /// Wraps the single address description into a one-element ModbusInfo list, passing
        /// address, addressType and registerCount through unchanged, then chains to the list-based
        /// constructor.
        /// </summary>
        public RegisterText
            (
            string id,
            string name,
            int registerCount,
            DataType dataType,
            int? address,
            int? arrayIndex,
            double scalingfactor,
            bool deviceReadOnly,
            bool artificial,
            bool notUsed,
            bool allowedActive,
            bool commissioningRegister,
            bool resetAtSetupVariantChange,
            AddressType? addressType = null,
            string dataFormat = null,
            WriteConditionType writeCondition = WriteConditionType.NotWhileRunning
            ) :
            this
            (
            id,
            name,
            dataType,
            arrayIndex,
            scalingfactor,
            deviceReadOnly,
            artificial,
            notUsed,
            allowedActive,
            commissioningRegister,
            resetAtSetupVariantChange,
            dataFormat,
            new List<ModbusInfo>
            {
                new ModbusInfo
                (
                    address,
                    addressType,
                    1,
                    registerCount
                )
            },
            writeCondition
            )
        {
        }

        /// <summary>
        /// Copies another register by passing its TextInfo, flags, timestamp and all three values
        /// to the protected constructor.
        /// </summary>
        public RegisterText(RegisterText reg) :
            this
            (
            reg.TextInfo,
            reg.AllowedActive,
            reg.ActualValueUpdatedTimeStamp,
            reg.UserValueCombinationValid,
            reg.DefaultValue,
            reg.ActualValue,
            reg.UserValue
            )
        {
        }

        protected RegisterText
            (
            RegisterInfoText info,
            bool allowedActive,
            DateTime? actualValueUpdatedTimeStamp,
            bool userValueCombinationValid,
            string defaultValue,
            string actualValue,
            string userValue) :
          base
          (
            info,
            allowedActive,
            actualValueUpdatedTimeStamp,
            userValueCombinationValid
          )
        {
            // Values are assigned through the properties, so each non-null value raises its change
            // notifications. A null value matches the initial null field and stays silent, except
            // for ActualValue when ForceUpdate is already set.
            DefaultValue = defaultValue;
            ActualValue = actualValue;
            UserValue = userValue;
        }

        /// <summary>
        /// Name reads and writes the info object directly, and this setter raises no
        /// property-change notification.
        /// </summary>
        public override string Name
        {
            get => Info.Name;
            set
            {
                Info.Name = value;
            }
        }

        public string ActualValue
        {
            get => actualValue;
            set
            {
                // ForceUpdate lets an equal value still notify, and that one write clears the
                // flag. Example: actual is "A" with ForceUpdate true; setting "A" notifies and
                // clears the flag, and setting "A" again does nothing.
                if (ForceUpdate || value != actualValue)
                {
                    ForceUpdate = false;
                    actualValue = value;
                    OnPropertyChanged(nameof(ActualValue));
                    OnPropertyChanged(nameof(ActualValueString));
                }
            }
        }

        /// <summary>
        /// Records the timestamp even when the value is unchanged, then returns true only if the
        /// stored string now differs from before. Under ForceUpdate an equal value still notifies,
        /// but this still returns false.
        /// </summary>
        public bool SetActualValue(string value, DateTime timeStamp)
        {
            ActualValueUpdatedTimeStamp = timeStamp;

            string tmp = ActualValue;
            ActualValue = value;

            return tmp != ActualValue;
        }

        public string UserValue
        {
            get => userValue;
            set
            {
                // Unlike ActualValue, there is no ForceUpdate here, so an equal value is ignored
                // without notification.
                if (value != userValue)
                {
                    userValue = value;
                    OnPropertyChanged(nameof(UserValue));
                    OnPropertyChanged(nameof(UserValueString));
                }
            }
        }

        public string DefaultValue
        {
            get => defaultValue;
            set
            {
                if (value != defaultValue)
                {
                    defaultValue = value;
                    OnPropertyChanged(nameof(DefaultValue));
                    OnPropertyChanged(nameof(DefaultValueString));
                }
            }
        }

        public override object DefaultValueObj
        {
            get => DefaultValue;
            set
            {
                // The as-cast makes any non-string value, including null, clear the value. For
                // example, assigning the integer 5 clears DefaultValue rather than storing "5".
                var tmp = value as string;
                if (tmp != null)
                {
                    DefaultValue = tmp;
                }
                else
                {
                    ClearDefaultValue();
                }
            }
        }

        public override object ActualValueObj
        {
            get => ActualValue;
            set
            {
                // Same rule as DefaultValueObj: only a string is stored, and anything else clears
                // the actual value.
                var tmp = value as string;
                if (tmp != null)
                {
                    ActualValue = tmp;
                }
                else
                {
                    ClearActualValue();
                }
            }
        }

        public override object UserValueObj
        {
            get => UserValue;
            set
            {
                // Same rule again: a non-string or null clears the user value.
                var tmp = value as string;
                if (tmp != null)
                {
                    UserValue = tmp;
                }
                else
                {
                    ClearUserValue();
                }
            }
        }

        public override string ActualValueFileString
        {
            // The getter reads the raw field, and the setter goes through ActualValue, so values
            // loaded from a file notify like any other write.
            get => actualValue;
            set => ActualValue = value;
        }

        public override string UserValueFileString
        {
            get => userValue;
            set => UserValue = value;
        }

        /// <summary>
        /// An empty string counts as a value; only null means unset.
        /// </summary>
        public override bool HasDefaultValue => defaultValue != null;
        public override bool HasActualValue => actualValue != null;
        public override bool HasUserValue => userValue != null;

        public override bool IsUserValueNotActual
        {
            get
            {
                // string.Equals compares ordinally here. Example: user "x" with actual null gives
                // true, while a null user value always gives false.
                return (userValue != null && !string.Equals(userValue, actualValue));
            }
        }

        public override bool IsDefaultValueNotActual
        {
            get
            {
                return (defaultValue != null && !string.Equals(defaultValue, actualValue));
            }
        }

        /// <summary>
        /// This is a direct cast, so it throws InvalidCastException if Info is not a
        /// RegisterInfoText.
        /// </summary>
        protected RegisterInfoText TextInfo => (RegisterInfoText)Info;

        public override void ClearActualValue() => ActualValue = null;

        public override void ClearDefaultValue() => DefaultValue = null;

        public override void ClearUserValue() => UserValue = null;

        public override string ToString()
        {
            // string.Concat writes null values as empty text, so unset values appear blank.
            return string.Concat(Id, " Actual=", actualValue, ", User=", userValue, ", Default=", defaultValue);
        }
    }
}
