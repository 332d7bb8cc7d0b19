using Ixnemex.Core.SetupVariants.Generations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Ixnemex.Shared.TORDALIO
{
    /// <summary>
    /// A serial number has 10 digits: a 2-digit factory code followed by an 8-digit counter that
    /// wraps around at a balance point.
    /// </summary>
    public static class SerialNumber
    {
        /// <summary>
        /// Dividing or taking the remainder by this splits off the factory code, e.g. 2080900123 %
        /// 100000000 = 80900123.
        /// </summary>
        private const ulong SERIAL_NUMBER_PER_FACTORY = 100000000UL;
        /// <summary>
        /// Counter values at or above this point belong to the older part of the cycle; values
        /// below it are newer, after the wrap-around.
        /// </summary>
        private const ulong COUNTER_OFFSET = 40100000UL;

        /// <summary>
        /// Whether a register or parameter id names the unit's serial number: its last dotted part is
        /// "Serial" (e.g. "Info.Serial", "_USER.Info.Serial").
        /// </summary>
        public static bool IsSerialNumberRegister(string id)
        {
            return id != null && string.Equals(id.Split('.').Last(), "Serial", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns whether the given serial number belongs to the defined range of serial numbers.
        /// </summary>
        public static bool IsValid(string serialNumber)
        {
            // Valid means two factory digits 0-8, a third digit 4-9 and seven more digits, so
            // every valid counter is at least 40000000.
            return !string.IsNullOrEmpty(serialNumber) && Regex.Match(serialNumber, "^[0-8]{2}[4-9]{1}[0-9]{7}$").Success;
        }

        /// <summary>
        /// Returns whether the given serial number belongs to the defined range of serial numbers.
        /// </summary>
        public static bool IsValid(ulong serialNumber)
        {
            // Leading zeros vanish when a ulong is formatted, so a serial with factory code 0x
            // never passes as a number.
            return IsValid(serialNumber.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Returns whether the given serial number has the required length and contains digits.
        /// In contrast to the method IsValid the serialNumber range is not verified!
        /// </summary>
        public static bool IsLengthAndCharsValid(string serialNumber)
        {
            // Checks only 10 digits; reference serials may use any factory code or counter.
            return (!string.IsNullOrEmpty(serialNumber) && serialNumber.Length == 10 && serialNumber.All(c => char.IsDigit(c)));
        }

        /// <summary>
        /// Returns whether the given serial number has the required length and contains digits.
        /// In contrast to the method IsValid the serialNumber range is not verified!
        /// </summary>
        public static bool IsLengthAndCharsValid(ulong serialNumber)
        {
            return IsLengthAndCharsValid(serialNumber.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Compares given serial number with reference serial number.
        /// Returns true if the device is from this or a newer feature generation, otherwise false.
        /// </summary>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="ArgumentException"></exception>
        public static bool IsEqualOrNewer(string serialNumber, string referenceSerialNumber)
        {
            if (serialNumber == null)
                throw new ArgumentNullException(nameof(serialNumber));

            if (referenceSerialNumber == null)
                throw new ArgumentNullException(nameof(referenceSerialNumber));

            ulong serialNumberLong;
            // ulong.TryParse uses the current culture and allows surrounding whitespace.
            if (!ulong.TryParse(serialNumber, out serialNumberLong))
                throw new ArgumentException($"Unable to convert '{serialNumber}' to ulong.", nameof(serialNumber));

            ulong referenceSerialNumberLong;
            if (!ulong.TryParse(referenceSerialNumber, out referenceSerialNumberLong))
                throw new ArgumentException($"Unable to convert '{referenceSerialNumber}' to ulong.", nameof(referenceSerialNumber));

            return IsEqualOrNewer(serialNumberLong, referenceSerialNumberLong);
        }

        /// <summary>
        /// Compares given serial number with reference serial number.
        /// Returns true if the device is from this or a newer feature generation, otherwise false.
        /// </summary>
        /// <exception cref="ArgumentException"></exception>
        public static bool IsEqualOrNewer(ulong serialNumber, ulong referenceSerialNumber)
        {
            // Only the serial is validated; the reference may lie outside the valid range.
            if (!IsValid(serialNumber))
                throw new ArgumentException($"Serial number {serialNumber} is not valid", nameof(serialNumber));

            var serialNumberNeutral = GetFactoryNeutralSerialNumber(serialNumber);
            var referenceSerialNumberNeutral = GetFactoryNeutralSerialNumber(referenceSerialNumber);
            // For a neutral reference the quotient is 0, so the balance point is always 40100000.
            var balancePointSerialNumber = GetBalancePointSerialNumber(referenceSerialNumberNeutral);

            if (referenceSerialNumberNeutral >= balancePointSerialNumber)
            {
                // A reference above the balance point is matched by later counters and by
                // everything that wrapped below the balance point, e.g. reference 80900123 accepts
                // 90000000 and 10000000.
                return (serialNumberNeutral >= referenceSerialNumberNeutral) || (serialNumberNeutral <  balancePointSerialNumber);
            }
            else
            {
                // A reference below the balance point has already wrapped, so only counters
                // between it and the balance point are newer.
                return (serialNumberNeutral >= referenceSerialNumberNeutral) && (serialNumberNeutral <  balancePointSerialNumber);
            }
        }

        /// <summary>
        /// Compares given serial number with reference serial number.
        /// Returns true if the device is from this or an older feature generation, otherwise false.
        /// </summary>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="ArgumentException"></exception>
        public static bool IsEqualOrOlder(string serialNumber, string referenceSerialNumber)
        {
            if (serialNumber == null)
                throw new ArgumentNullException(nameof(serialNumber));

            if (referenceSerialNumber == null)
                throw new ArgumentNullException(nameof(referenceSerialNumber));

            ulong serialNumberLong;
            if (!ulong.TryParse(serialNumber, out serialNumberLong))
                throw new ArgumentException($"Unable to convert '{serialNumber}' to ulong.", nameof(serialNumber));

            ulong referenceSerialNumberLong;
            if (!ulong.TryParse(referenceSerialNumber, out referenceSerialNumberLong))
                throw new ArgumentException($"Unable to convert '{referenceSerialNumber}' to ulong.", nameof(referenceSerialNumber));

            return IsEqualOrOlder(serialNumberLong, referenceSerialNumberLong);
        }

        /// <summary>
        /// Compares given serial number with reference serial number.
        /// Returns true if the device is from this or an older feature generation, otherwise false.
        /// </summary>
        /// <exception cref="ArgumentException"></exception>
        public static bool IsEqualOrOlder(ulong serialNumber, ulong referenceSerialNumber)
        {
            if (!IsValid(serialNumber))
                throw new ArgumentException($"Serial number {serialNumber} is not valid", nameof(serialNumber));

            var serialNumberNeutral = GetFactoryNeutralSerialNumber(serialNumber);
            var referenceSerialNumberNeutral = GetFactoryNeutralSerialNumber(referenceSerialNumber);
            var balancePointSerialNumber = GetBalancePointSerialNumber(referenceSerialNumberNeutral);

            if (referenceSerialNumberNeutral >= balancePointSerialNumber)
            {
                // Mirror of IsEqualOrNewer: older than a pre-wrap reference means between the
                // balance point and the reference.
                return (serialNumberNeutral <= referenceSerialNumberNeutral) && (serialNumberNeutral >= balancePointSerialNumber);
            }
            else
            {
                // For a wrapped reference, all pre-wrap counters and smaller wrapped counters are
                // older.
                return (serialNumberNeutral <= referenceSerialNumberNeutral) || (serialNumberNeutral >= balancePointSerialNumber);
            }
        }

        /// <summary>
        /// Compares factory codes between two serial numbers.
        /// </summary>
        /// <param name="serialNumber">serial number</param>
        /// <param name="referenceSerialNumber">reference serial number</param>
        /// <returns>Returns true as soon as factory codes are equal, false otherwise</returns>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="ArgumentException"></exception>
        public static bool IsFactoryCodeEqual(string serialNumber, string referenceSerialNumber)
        {
            if (serialNumber == null)
                throw new ArgumentNullException(nameof(serialNumber));

            if (referenceSerialNumber == null)
                throw new ArgumentNullException(nameof(referenceSerialNumber));

            // The serial must be in the valid range, while the reference needs only 10 digits.
            if (!IsValid(serialNumber))
                throw new ArgumentException($"Unable to convert '{serialNumber}' to ulong.", nameof(serialNumber));

            if (!IsLengthAndCharsValid(referenceSerialNumber))
                throw new ArgumentException($"Unable to convert '{referenceSerialNumber}' to ulong.", nameof(referenceSerialNumber));

            var factoryCodeFromSerialNumber = GetFactoryCode(serialNumber);
            var factoryCodeFromReferenceSerialNumber = GetFactoryCode(referenceSerialNumber);
            return (factoryCodeFromSerialNumber == factoryCodeFromReferenceSerialNumber);
        }

        /// <summary>
        /// Compares factory codes between two serial numbers.
        /// </summary>
        /// <param name="serialNumber">serial number</param>
        /// <param name="referenceSerialNumber">reference serial number</param>
        /// <returns>Returns true as soon as factory codes are equal, false otherwise</returns>
        /// <exception cref="ArgumentException"></exception>
        public static bool IsFactoryCodeEqual(ulong serialNumber, ulong referenceSerialNumber)
        {
            return IsFactoryCodeEqual(serialNumber.ToString(CultureInfo.InvariantCulture), referenceSerialNumber.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Returns the factory code of the given serial number.
        /// </summary>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="ArgumentException"></exception>
        public static string GetFactoryCode(string serialNumber)
        {
            if (serialNumber == null)
                throw new ArgumentNullException(nameof(serialNumber));

            if (!IsLengthAndCharsValid(serialNumber))
            {
                throw new ArgumentException($"Unable to convert '{serialNumber}' to ulong.", nameof(serialNumber));
            }
            // The factory code is the first two characters, kept as text so leading zeros survive.
            return serialNumber.Substring(0, 2);
        }

        /// <summary>
        /// Returns the factory code of the given serial number.
        /// </summary>
        /// <exception cref="ArgumentException"></exception>
        public static ulong GetFactoryCode(ulong serialNumber)
        {
            // Formatting drops leading zeros, so a ulong serial with factory code 0x has fewer
            // than 10 digits and throws here.
            return ulong.Parse(GetFactoryCode(serialNumber.ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Replaces 2 first numbers (factoryCode) with 00 to make factory neutral serial number.
        /// </summary>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="ArgumentException"></exception>
        public static string GetFactoryNeutralSerialNumber(string serialNumber)
        {
            if (serialNumber == null)
                throw new ArgumentNullException(nameof(serialNumber));

            ulong serialNumberLong;
            if (!ulong.TryParse(serialNumber, out serialNumberLong))
                throw new ArgumentException($"Unable to convert '{serialNumber}' to ulong.", nameof(serialNumber));

            ulong factoryNeutralSerialNumber = GetFactoryNeutralSerialNumber(serialNumberLong);
            return factoryNeutralSerialNumber.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Replaces 2 first numbers (factoryCode) with 00 to make factory neutral serial number.
        /// </summary>
        public static ulong GetFactoryNeutralSerialNumber(ulong serialNumber)
        {
            // Drops the factory code, e.g. 2080900123 gives 80900123.
            return serialNumber % (SERIAL_NUMBER_PER_FACTORY);
        }

        /// <summary>
        /// Compares given serial numbers.
        /// </summary>
        /// <param name="observeFactoryCode">if true then factory code is observed for equal feature generations</param>
        public static int Compare(ulong serialNumber, ulong referenceSerialNumber, bool observeFactoryCode)
        {
            // Generation ordering only applies when both look like serial numbers; otherwise plain
            // numeric order is used.
            if (IsValid(serialNumber) && IsLengthAndCharsValid(referenceSerialNumber))
            {
                var factoryNeutralSerialNumber = GetFactoryNeutralSerialNumber(serialNumber);
                var factoryNeutralReferenceSerialNumber = GetFactoryNeutralSerialNumber(referenceSerialNumber);

                if (factoryNeutralSerialNumber == factoryNeutralReferenceSerialNumber)
                {
                    if (observeFactoryCode)
                    {
                        var factoryCode = GetFactoryCode(serialNumber);
                        var referenceFactoryCode = GetFactoryCode(referenceSerialNumber);
                        // Factory codes are compared as two-digit text, which matches numeric
                        // order since both have the same length.
                        return factoryCode.CompareTo(referenceFactoryCode);
                    }
                    else
                    {
                        return 0;
                    }
                }
                else if (IsEqualOrOlder(serialNumber, referenceSerialNumber))
                {
                    return -1;
                }
                else
                {
                    return 1;
                }
            }
            return serialNumber.CompareTo(referenceSerialNumber);
        }

        /// <summary>
        /// Compares given serial numbers.
        /// </summary>
        /// <param name="observeFactoryCode">if true then factory code is observed for equal feature generations</param>
        public static int Compare(string serialStr, string referenceSerialStr, bool observeFactoryCode)
        {
            serialStr = serialStr != null ? serialStr.Trim() : string.Empty;
            referenceSerialStr = referenceSerialStr != null ? referenceSerialStr.Trim() : string.Empty;
            // NumberStyles.None rejects signs and inner whitespace; outer whitespace was already
            // trimmed.
            if (!ulong.TryParse(serialStr, NumberStyles.None, CultureInfo.InvariantCulture, out ulong serial) ||
                !ulong.TryParse(referenceSerialStr, NumberStyles.None, CultureInfo.InvariantCulture, out ulong referenceSerial))
            {
                // Non-numeric input falls back to culture-sensitive text comparison; null has been
                // turned into empty.
                return string.Compare(serialStr, referenceSerialStr);
            }
            return Compare(serial, referenceSerial, observeFactoryCode);
        }

        /// <summary>
        /// Keeps the factory part of the argument and adds the offset; callers pass neutral
        /// numbers, so this is always COUNTER_OFFSET.
        /// </summary>
        private static ulong GetBalancePointSerialNumber(ulong referenceSerialNumberNeutral)
        {
            ulong balancePointFactoryCode = referenceSerialNumberNeutral / SERIAL_NUMBER_PER_FACTORY;
            return ((balancePointFactoryCode * SERIAL_NUMBER_PER_FACTORY) + COUNTER_OFFSET);
        }

        public static bool CheckFeatureGenerationMatch(IEnumerable<string> expressions, string serial, SerialNumberComparerDelegate serialNumberComparer)
        {
            //this is checking if the feature generation match a serial number
            //the given feature generation is one from the set of featureGenerations, e.g. 68901510,68901530,79301580,79301637
            //the given serial number is a specific serial number for the device, e.g. 2001100087

            if (!expressions.Any())
            {
                //if the generations is empty, then this feature is not affected by any particular generation,
                //and the feature should not get any special treatment
                return true;
            }
            else if (!IsValid(serial))
            {
                //if the given serial number is invalid anyway, then the match has to be false
                return false;
            }
            else
            {
                //the serial numbers for a generation look like 20 8 0 9 000 0123, and there can be many serial numbers in one generation
                //but the factory code and the first number after the factory code are always the same
                var factoryCode = GetFactoryCode(serial);

                foreach (var generation in expressions)
                {
                    // Only entries that are full 10-digit serials are checked for the factory
                    // code; shorter parts of a range or list are ignored. An expression with no
                    // such entries counts as matching.
                    var isFactoryCodeMatching = SplitExpression(generation).Where(SerialNumber.IsLengthAndCharsValid).All(serialNumber => serialNumber.StartsWith(factoryCode));

                    if (isFactoryCodeMatching)
                    {
                        // The comparer delegate decides how serials within the expression are
                        // ordered.
                        if (SetupVariantGenerations.IsSerialMatching(generation, serial, serialNumberComparer))
                        {
                            return true; //if at least one expression matches, we have a positive match
                        }
                    }
                }

                return false;
            }
        }

        private static IEnumerable<string> SplitExpression(string expression)
        {
            if (expression == null)
            {
                return Enumerable.Empty<string>();
            }
            // Both '-' and ',' separate parts, so range bounds and list items are split alike.
            return expression.Split(new[] { '-', ',' }).Select(serialOrFactoryCode => serialOrFactoryCode.Trim()).ToList();
        }
    }
}
