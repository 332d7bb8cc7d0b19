/*
 * Checks decoded log values against limits. Each ValueValidation subclass tests a double against
 * one bound and returns its stored message when the test fails. ValueValidator keeps an ordered
 * list of these per value name and runs them in turn. A small Iterate extension runs an action on
 * every element of a sequence.
 */
using System;
using System.Collections.Generic;
using Ixnemex.Datalog.Core;

namespace Ixnemex.DeviceLogDecoder
{
    internal static class SequenceHelpers
    {
        /// <summary>
        /// AggressiveInlining asks the JIT to inline this method, and DebuggerStepThrough makes the
        /// debugger step over it rather than into it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [System.Diagnostics.DebuggerStepThrough]
        public static void Iterate<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var element in source)
                action(element);
        }
    }

    /// <summary>
    /// Returns a validation for a value.
    /// </summary>
    public abstract class ValueValidation
    {
        /// <summary>
        /// This message is returned through the out parameter when a check fails; subclasses supply
        /// it through the protected constructor.
        /// </summary>
        protected readonly string _invalidText;

        public abstract bool IsValid(double value, out string invalidText);

        protected ValueValidation(string invalidText)
        {
            _invalidText = invalidText;
        }
    }

    /// <summary>
    /// Validation class that returns invalid if value is lower than min.
    /// </summary>
    public class ValueValidationMin : ValueValidation
    {
        private readonly double _minValue;

        public ValueValidationMin(double minValue, string invalidText) : base(invalidText)
        {
            _minValue = minValue;
        }

        public override bool IsValid(double value, out string invalidText)
        {
            // The message is cleared first, so a passing value always reports an empty string.
            invalidText = string.Empty;
            // Every comparison with NaN is false, so NaN is rejected explicitly. The bound is
            // inclusive, so a value equal to the minimum passes.
            if (!double.IsNaN(value) &&
                value >= _minValue)
                return true;
            invalidText = _invalidText;
            return false;
        }
    }

    /// <summary>
    /// Validation class that returns invalid if value is higher than max.
    /// </summary>
    public class ValueValidationMax : ValueValidation
    {
        private readonly double _maxValue;

        public ValueValidationMax(double maxValue, string invalidText) : base(invalidText)
        {
            _maxValue = maxValue;
        }

        public override bool IsValid(double value, out string invalidText)
        {
            invalidText = string.Empty;
            if (!double.IsNaN(value) &&
                value <= _maxValue)
                return true;
            invalidText = _invalidText;
            return false;
        }
    }

    /// <summary>
    /// Validation class that returns always valid if value is equal to stored exact value.
    /// </summary>
    public class ValueValidationExact : ValueValidation
    {
        private readonly double _exactValue;

        public ValueValidationExact(double exactValue, string invalidText) : base(invalidText)
        {
            _exactValue = exactValue;
        }

        public override bool IsValid(double value, out string invalidText)
        {
            invalidText = string.Empty;
            // Equality is tested within 0.000001: with an exact value of 5, 5.0000005 passes and
            // 5.00001 fails.
            if (!double.IsNaN(value) &&
                Math.Abs(value - _exactValue) < 0.000001)
                return true;
            invalidText = _invalidText;
            return false;
        }
    }

    /// <summary>
    /// Class for validating device log values.
    /// </summary>
    public class ValueValidator : IValueValidator
    {
        /// <summary>
        /// Maps each value name to its validations, kept in the order they were added.
        /// </summary>
        public Dictionary<string, List<ValueValidation>> _valueValidations = new Dictionary<string, List<ValueValidation>>();

        public void AddValueValidation(string valueName, ValueValidation validation)
        {
            // The first validation added for a name creates that name's list; later ones are
            // appended to it.
            if (!_valueValidations.TryGetValue(valueName, out var entry))
            {
                _valueValidations[valueName] = entry = new List<ValueValidation>();
            }
            entry.Add(validation);
        }

        public bool IsValueValid(string valueName, double value, out string invalidText)
        {
            invalidText = string.Empty;
            // A name with no validations is always valid. Checks stop at the first failure, and
            // that validation's message is returned. For example, with Min 0 and then Max 100 on
            // one name, the value 150 passes Min, fails Max and returns Max's text.
            if (_valueValidations.TryGetValue(valueName, out var validations))
            {
                foreach (var validation in validations)
                {
                    if (!validation.IsValid(value, out invalidText)) return false;
                }
            }
            return true;
        }
    }
}
