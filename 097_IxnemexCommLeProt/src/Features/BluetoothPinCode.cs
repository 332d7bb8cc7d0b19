/*
 * Holds a Bluetooth pin as a validated int. Both factories return None rather than throwing for
 * input that is out of range or cannot be parsed. The value converts implicitly to int or string
 * wherever one is expected.
 */
using Ixnemex.Common.Functional;
using System;

namespace Ixnemex.Comm.LeProt.Features
{
    /// <summary>
    /// Representation of a RN42 Bluetooth module pin code, which is restricted
    /// to be in the range [1;9999]
    /// </summary>
    public class BluetoothPinCode
    {
        private readonly int _value;

        public static Option<BluetoothPinCode> Create(int pinCode)
        {
            if (!IsValidPinCode(pinCode))
                return F.None;

            return F.Some(new BluetoothPinCode(pinCode));
        }

        public static Option<BluetoothPinCode> Create(string pinCode)
        {
            // Parsing uses Int32.TryParse, so "0042" becomes 42 and is accepted, while "abc" or
            // "12.5" yields None.
            if (!Int32.TryParse(pinCode, out int intValue))
                return F.None;

            return Create(intValue);
        }

        private BluetoothPinCode(int pinCode)
        {
            // Checks the range again so that no instance can hold an invalid value, even when
            // construction does not go through Create.
            if (!IsValidPinCode(pinCode))
                throw new ArgumentException("pinCode must be in the range [1;9999]");
            _value = pinCode;
        }

        private static bool IsValidPinCode(int value)
        {
            return value >= 1 && value <= 9999;
        }

        public static implicit operator int(BluetoothPinCode pinCode)
        {
            return pinCode._value;
        }

        public static implicit operator string(BluetoothPinCode pinCode)
        {
            // The string form drops leading zeros: a pin created from "0042" converts to "42".
            return pinCode._value.ToString();
        }
    }
}
