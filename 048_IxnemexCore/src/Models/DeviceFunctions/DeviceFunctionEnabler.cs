/*
 * Decides from the current value of one register whether a device function is enabled. CheckEnable
 * looks up the register and applies rules on its function-enabled flag, active state and stored
 * values. It then compares the user value, which is preferred over the actual value, with a
 * semicolon-separated list of enabling values. Numeric registers match exactly or under a bitmask;
 * text registers match exactly, by list entry, or by regex.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Ixnemex.Core.Models.DeviceFunctions
{
    public class DeviceFunctionEnabler : ModelBase
    {
        private readonly string _registerId;
        private readonly string _enablingValue;
        private readonly ulong? _bitmask;

        public DeviceFunctionEnabler(string registerId, string enablingValue, ulong? bitmask)
        {
            // A null id throws ArgumentNullException before the whitespace check runs.
            _registerId = registerId ?? throw new ArgumentNullException(nameof(registerId));
            if (string.IsNullOrWhiteSpace(registerId)) {
                throw new ArgumentException("Value can only contain whitepace.", nameof(registerId));
            }

            _enablingValue = enablingValue ?? throw new ArgumentNullException(nameof(enablingValue));
            if (string.IsNullOrWhiteSpace(enablingValue)) {
                throw new ArgumentException("Value can only contain whitepace.", nameof(enablingValue));
            }

            _bitmask = bitmask;
        }

        public string RegisterId => _registerId;

        public string EnablingValue => _enablingValue;

        public ulong? Bitmask => _bitmask;

        public bool CheckEnable(IDictionary<string, Register> registers)
        {
            // A missing register is treated as a data error and throws instead of reporting the
            // function as disabled.
            if (!registers.TryGetValue(RegisterId, out var register)) {
                throw new InvalidDataException($"No register with ID '{RegisterId}' was found."); 
            }

            if (!register.FunctionEnabled) {
                return false;
            }

            // An inactive register with no value at all counts as disabled.
            if (!register.Active && !register.HasActualValue && !register.HasUserValue) {
                return false;
            }

            // An active register that has no value yet counts as enabled, without any value
            // comparison.
            if (register.Active && !register.HasActualValue && !register.HasUserValue) {
                return true;
            }

            if (register is RegisterNumeric registerNumeric) {
                // A null value becomes NaN, which the numeric comparison treats as not enabled.
                double value = registerNumeric.HasUserValue
                    ? registerNumeric.UserValue ?? double.NaN
                    : registerNumeric.ActualValue ?? double.NaN;
                return CheckEnableByRegisterValue(value);
            }

            if (register is RegisterText registerText) {
                string value = registerText.HasUserValue
                    ? registerText.UserValue ?? string.Empty
                    : registerText.ActualValue ?? string.Empty;
                return CheckEnableByRegisterValue(value);
            }

            // Only numeric and text registers are supported; any other register type throws.
            throw new InvalidOperationException($"{GetType().Name} is not compatible with register: ID={RegisterId}, Type={register.GetType().Name}");
        }

        private bool CheckEnableByRegisterValue(double registerValue)
        {
            if (double.IsNaN(registerValue)) {
                return false;
            }

            // The entries are tried in order and the first match wins; for example, "1; 3" with a
            // register value of 3 matches the second entry.
            foreach (string enablingValue in EnablingValue.Split(';').Select(sv => sv.Trim())) {
                if (Bitmask is ulong bitmask) {
                    // Under a bitmask, an entry must be a plain unsigned integer; entries with a
                    // sign, a decimal point or other text are skipped.
                    if (!ulong.TryParse(enablingValue, NumberStyles.None, CultureInfo.InvariantCulture, out var valueInt)) {
                        continue;
                    }

                    var valueWithBitmask = valueInt & bitmask;
                    // Example: with mask 0x0F, enabling value 5 and register value 21 (0x15), both
                    // sides mask to 5, so the function is enabled; Convert.ToUInt64 rounds the
                    // double and throws on negatives.
                    var registerValueWithBitmask = Convert.ToUInt64(registerValue) & bitmask;
                    if (valueWithBitmask != registerValueWithBitmask) {
                        continue;
                    }

                    return true;
                }

                // Without a bitmask, the entry is parsed as a signed decimal and must equal the
                // register value exactly.
                if (double.TryParse(enablingValue, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out var value) &&
                    registerValue == value) {
                    return true;
                }
            }

            return false;
        }

        private bool CheckEnableByRegisterValue(string registerValue)
        {
            if (registerValue == null) {
                return false;
            }

            // Does the plain comparison match the register value?
            if (EnablingValue.Equals(registerValue)) {
                return true;
            } 

            // Does any of the enabling values match the register value without regex?
            if (EnablingValue.Split(';').Any(v => v.Equals(registerValue))) {
                return true;
            }

            // Try with regex, in case ";" is part of a regex
            try {
                // The whole EnablingValue is used as the pattern, and an unanchored pattern also
                // succeeds on a partial match.
                return new Regex(EnablingValue, RegexOptions.CultureInvariant).Match(registerValue).Success;
            }
            catch (ArgumentException) {
                // Use just above clause as "default"
            }
            // An invalid pattern throws ArgumentException, which is caught so that the result is
            // not enabled.
            return false;
        }
    }
}
