/*
 * Checks a double log value against one condition: a minimum, a maximum, or an exact value within
 * a small tolerance. Each IsValid first clears invalidText, then returns true, or returns false
 * with the message given at construction; NaN always fails.
 */
using System;

namespace Ixnemex.Datalog.Core
{
	public abstract class ValueValidation
	{
		protected readonly string _invalidText;

		public abstract bool IsValid(double value, out string invalidText);

		protected ValueValidation(string invalidText)
		{
			this._invalidText = invalidText;
		}
	}

	public class ValueValidationMin : ValueValidation
	{
		private readonly double m_Min;

		public ValueValidationMin(double minValue, string invalidText) : base(invalidText)
		{
			m_Min = minValue;
		}

		public override bool IsValid(double value, out string invalidText)
		{
			invalidText = string.Empty;
			if (!double.IsNaN(value))
			{
				// Inclusive bound: with a minimum of 0, the value 0 passes and -0.1 fails.
				if (value >= m_Min)
				{
					return true;
				}
			}

			invalidText = _invalidText;
			return false;
		}
	}

	public class ValueValidationMax : ValueValidation
	{
		private readonly double m_Max;

		public ValueValidationMax(double maxValue, string invalidText) : base(invalidText)
		{
			m_Max = maxValue;
		}

		public override bool IsValid(double value, out string invalidText)
		{
			invalidText = string.Empty;
			if (!double.IsNaN(value))
			{
				// Inclusive, so a value equal to the maximum passes.
				if (value <= m_Max)
				{
					return true;
				}
			}

			invalidText = _invalidText;
			return false;
		}
	}

	public class ValueValidationExact : ValueValidation
	{
		private readonly double m_Exact;

		public ValueValidationExact(double exactValue, string invalidText) : base(invalidText)
		{
			this.m_Exact = exactValue;
		}

		public override bool IsValid(double value, out string invalidText)
		{
			invalidText = string.Empty;
			if (!double.IsNaN(value))
			{
				// Tolerance of 0.000001: an exact value of 5 accepts 5.0000005 but rejects
				// 5.00001.
				if (Math.Abs(value - m_Exact) < 0.000001)
				{
					return true;
				}
			}

			invalidText = _invalidText;
			return false;
		}
	}
}
