using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Ixnemex.Core.Models;

namespace Ixnemex.Core.SetupVariants
{
	/// <summary>
	/// Represents a trigger for a Setup Variant.
	/// </summary>
	[DebuggerDisplay("Register={RegisterId}, NumericValue={NumericValue}")]
	public partial class SetupVariantTriggerItem
	{
		/// <summary>The Register Id.</summary>
		public string RegisterId { get; }

		/// <summary>
		/// Value to match.
		/// </summary>
		public string Value { get; }

		public string FallbackValue { get; }

		/// <summary>
		/// Bitmask applied to the Value before comparison.
		/// </summary>
		public ulong? Bitmask { get; }

		/// <summary>
		/// The bitmask is taken as uint and stored widened to ulong, so masks never exceed 32 bits.
		/// </summary>
		public SetupVariantTriggerItem(string registerId, string value, string fallbackValue = null, uint? bitmask = null)
		{
			// A null id throws ArgumentNullException before the blank check, which would otherwise
			// report it as an ArgumentException.
			RegisterId = registerId ?? throw new ArgumentNullException(nameof(registerId));
			if (string.IsNullOrWhiteSpace(registerId))
				throw new ArgumentException("Not a valid RegisterId, empty or whitespace", nameof(registerId));
			Value = value;
			FallbackValue = fallbackValue;
			Bitmask = bitmask;
		}

		/// <summary>
		/// Calculates if the item is valid for the register.
		/// </summary>
		/// <param name="userValue"></param>
		/// <param name="registerLookup"></param>
		/// <returns><c>true</c> if valid, <c>false</c> otherwise.</returns>
		public bool IsApplicable(bool userValue, Func<string, Register> registerLookup) => IsApplicable(userValue, registerLookup?.Invoke(RegisterId));

		/// <summary>
		/// Calculates if the item is valid for the register.
		/// </summary>
		/// <param name="userValue"></param>
		/// <param name="register"></param>
		/// <returns><c>true</c> if valid, <c>false</c> otherwise.</returns>
		public bool IsApplicable(bool userValue, Register register)
		{
			// make sure register is not null and register is the same.
			if (register == null || register.Id != RegisterId)
				return false;

			// The user value wins only when userValue is true and a user value exists, then the
			// actual value, then the fallback. With none of these the item applies only if the
			// register has neither actual nor user value.
			switch (register)
			{
				case RegisterNumeric numeric:
					if (userValue && numeric.UserValue.HasValue)
						return MatchNumeric(Value, numeric.UserValue.Value);

					if (numeric.ActualValue.HasValue)
						return MatchNumeric(Value, numeric.ActualValue.Value);

					// A fallback that does not parse as a double is ignored, and the match falls
					// through to the final check.
					if (!register.HasActualValue && HasFallbackValue && double.TryParse(FallbackValue, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var fallbackValue))
						return MatchNumeric(Value, fallbackValue);

					return !numeric.HasActualValue && !numeric.HasUserValue;
				case RegisterText text:
					if (userValue && text.HasUserValue)
						return MatchText(Value, text.UserValue);

					if (text.HasActualValue)
						return MatchText(Value, text.ActualValue);

					if (!register.HasActualValue && HasFallbackValue)
						return MatchText(Value, FallbackValue);

					return !text.HasActualValue && !text.HasUserValue;
				default:
					// Only numeric and text registers are supported; any other subtype throws
					// rather than returning false.
					throw new NotImplementedException("Not a valid Register Type");
			}
		}

		/// <summary>
		/// Performs a matching for the trigger item given a <paramref name="expression"/> with <paramref name="registerValue"/>.
		/// </summary>
		/// <param name="expression">The expression of the trigger item, from the database.</param>
		/// <param name="registerValue">The value of the register in question.</param>
		/// <returns><c>true</c> if match is found, <c>false</c> otherwise.</returns>
		public bool MatchNumeric(string expression, double registerValue)
		{
			var expressionValues = expression
				.Split(';')
				.Select(x => x.Trim());
			foreach (var exp in expressionValues)
			{
				// "-" matches any value, in both masked and plain mode.
				if (exp.Equals("-"))
					return true;

				// match masked
				if (Bitmask != null)
				{
					// In masked mode each entry has to be a plain unsigned integer with no sign or
					// whitespace, or it is skipped. For example, with Bitmask 0x0F, entry "21"
					// becomes 5 and register value 37 becomes 5, so they match.
					if (!ulong.TryParse(exp, NumberStyles.None, CultureInfo.InvariantCulture, out var mask))
						continue;

					mask &= Bitmask.Value;
					// Convert.ToUInt64 rounds to the nearest integer and throws OverflowException
					// for negative or too-large values.
					var maskedReg = Convert.ToUInt64(registerValue) & Bitmask.Value;

					// found match, great!
					if (maskedReg == mask)
						return true;
					// no match found, continue with next item in loop
					continue;
				}

				// normal matching
				if (double.TryParse(exp, NumberStyles.Number, CultureInfo.InvariantCulture, out var expValue))
				{
					// The match uses exact double equality, so a value like 0.1+0.2 does not match
					// "0.3".
					if (registerValue == expValue)
						return true;
				}

				// else, continue with next item in loop
			}

			return false;
		}

		/// <summary>
		/// Performs a matching for the trigger item given a <paramref name="expression"/> with <paramref name="registerValue"/>.
		/// </summary>
		/// <param name="expression">The expression of the trigger item, from the database.</param>
		/// <param name="registerValue">The value of the register in question.</param>
		/// <returns><c>true</c> if match is found, <c>false</c> otherwise.</returns>
		public bool MatchText(string expression, string registerValue)
		{
			// The match tries the whole expression, then each ';'-separated entry untrimmed, then
			// the expression as a regex.
			if (expression.Equals(registerValue))
				return true;

			if (expression
				.Split(';')
				.Any(x => x.Equals("-") || x.Equals(registerValue)))
				return true;

			// The regex is not anchored except for its "^-$" alternative, so a pattern matches
			// anywhere in the value. For example, "ab" matches "xaby".
			try
			{
				// try to use regex for more complex matching
				return new Regex(@"^-$|" + expression, RegexOptions.CultureInvariant)
					.Match(registerValue)
					.Success;
			}
			catch (ArgumentException)
			{
				// expression was not a valid regex string
			}

			return false;
		}

		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <param name="obj"></param>
		/// <returns><c>true</c> if the specified object is equal to the current object, <c>false</c> otherwise.</returns>
		public override bool Equals(object obj)
		{
			var other = obj as SetupVariantTriggerItem;
			if (other == null)
				return false;
			// Equality looks only at RegisterId and is case-sensitive, unlike the case-insensitive
			// ordering of groups.
			return ReferenceEquals(this, other)
				? true
				: RegisterId.Equals(other.RegisterId);
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current object.</returns>
		public override int GetHashCode() => RegisterId.GetHashCode();
	}
}
