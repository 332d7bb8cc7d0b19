/*
 * Pairs a register with a match expression and decides whether the register's value satisfies it.
 * IsApplicable uses the user value when asked for and present, otherwise the actual value, and
 * passes it to the numeric or the text matcher according to the register kind. Expressions hold
 * semicolon-separated alternatives in which "*" matches anything, and text expressions may also be
 * a regular expression matched against the whole value. Equality rests on the register id alone,
 * so items with different expressions for one register are equal.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Ixnemex.Core.Models;
using NumericStyles = System.Globalization.NumberStyles;

namespace Ixnemex.Core.SetupVariants
{
	[DebuggerDisplay("Register = {Register}, NumericValue={NumericValue}")]
	public class SetupVariantItem
	{
		public Register Register { get; }
		public string Value { get; }

		public bool IsApplicable(bool userValue)
		{
			if (Register is RegisterNumeric registerNumeric)
			{
				if (userValue && registerNumeric.UserValue.HasValue)
					return MatchNumeric(Value, registerNumeric.UserValue.Value);

				if (registerNumeric.ActualValue.HasValue)
					return MatchNumeric(Value, registerNumeric.ActualValue.Value);

				// No usable value was found; the item applies only when the register reports
				// neither an actual nor a user value.
				return !registerNumeric.HasActualValue && !registerNumeric.HasUserValue;
			}

			if (Register is RegisterText registerText)
			{
				if (userValue && registerText.HasUserValue)
					return MatchText(Value, registerText.UserValue);

				if (registerText.HasActualValue)
					return MatchText(Value, registerText.ActualValue);

				return !registerText.HasActualValue && !registerText.HasUserValue;
			}

			throw new NotImplementedException("Register must either be text or numeric.");
		}

		private bool MatchNumeric(string expression, double registerValue)
		{
			// Tokens are trimmed and parsed with invariant culture, so "1.5; 2" matches 1.5 or 2
			// by exact double equality; unparsable tokens other than "*" are skipped.
			foreach (string numericExpression in expression.Split(';').Select(s => s.Trim()))
			{
				if (double.TryParse(numericExpression, NumericStyles.Number, CultureInfo.InvariantCulture, out double numericExpressionValue))
				{
					if (registerValue == numericExpressionValue)
						return true;
				}
				else if (numericExpression == "*")
				{
					return true;
				}
			}

			return false;
		}

		private bool MatchText(string expression, string registerValue)
		{
			if (expression.Equals(registerValue))
				return true;

			// Unlike the numeric matcher, tokens are not trimmed, so "a; b" matches "a" but not
			// "b".
			if (expression.Split(';').Any(e => e.Equals("*") || e.Equals(registerValue)))
				return true;

			try
			{
				// The whole expression is anchored; an invalid pattern throws ArgumentException,
				// which is caught so the item does not match.
				var regex = new Regex("^" + expression + "$", RegexOptions.CultureInvariant);

				return regex.Match(registerValue).Success;
			}
			catch (ArgumentException) { }

			return false;
		}

		public SetupVariantItem(Register register, string value)
		{
			if (register == null)
				throw new ArgumentNullException(nameof(register));

			this.Register = register;
			this.Value = value;
		}

		public override bool Equals(object obj)
		{
			if (!(obj is SetupVariantItem other))
				return false;

			if (ReferenceEquals(this, other))
				return true;

			// Ordinal, case-sensitive id comparison, unlike the case-insensitive one in
			// SetupVariantGroup.
			return this.Register.Id.Equals(other.Register.Id);
		}

		public override int GetHashCode()
		{
			return this.Register.Id.GetHashCode();
		}
	}
}
