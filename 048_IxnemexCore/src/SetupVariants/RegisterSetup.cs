/*
 * Holds an optional default, minimum and maximum for one register. Each value is stored with its
 * own flag, so "not set" stays distinct from "set to null".
 */
using System.Diagnostics;

namespace Ixnemex.Core.SetupVariants
{
    [DebuggerDisplay("{RegisterId}: {Min} =< {Default} =< {Max}")]
    public class RegisterSetup
    {
        public readonly string RegisterId;
        private readonly (bool HasDefault, double? Default) _default;
        private readonly (bool HasMax, double? Max) _max;
        private readonly (bool HasMin, double? Min) _min;

        public RegisterSetup(string registerId, bool hasDefault = false, double? defaultValue = null, bool hasMin = false, double? minValue = null, bool hasMax = false, double? maxValue = null)
        {
            RegisterId = registerId;
            _default = (hasDefault, defaultValue);
            _min = (hasMin, minValue);
            _max = (hasMax, maxValue);
        }

        public bool TryGetDefault(out double? value)
        {
            return TryGet(_default, out value);
        }

        public bool TryGetMin(out double? value)
        {
            return TryGet(_min, out value);
        }
        
        public bool TryGetMax(out double? value)
        {
            return TryGet(_max, out value);
        }

        /// <summary>
        /// Returns the flag, so a true result can still carry a null value. When the flag is false,
        /// the value is reset to null.
        /// </summary>
        private bool TryGet((bool, double?) defaultValue, out double? value)
        {
            if (!defaultValue.Item1)
            {
                value = null;
                return false;
            }

            value = defaultValue.Item2;
            return true;
        }
    }
}
