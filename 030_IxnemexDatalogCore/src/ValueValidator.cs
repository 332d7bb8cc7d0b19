/*
 * Runs each value name's validations in the order they were added, stopping at the first failure;
 * a name with no registered validations counts as valid.
 */
using System.Collections.Generic;

namespace Ixnemex.Datalog.Core
{
	public interface IValueValidator
	{
		bool IsValueValid(string valueName, double value, out string invalidText);
	}

	public class ValueValidator : IValueValidator
	{
		#region internal

		/// <summary>
		/// Keys use the default, case-sensitive string comparison, so names must match exactly.
		/// </summary>
		public Dictionary<string, List<ValueValidation>> _valueValidations = new Dictionary<string, List<ValueValidation>>();

		#endregion

		public ValueValidator()
		{
		}

		public void AddValueValidation(string valueName, ValueValidation validation)
		{
			List<ValueValidation> validations;
			if (!_valueValidations.TryGetValue(valueName, out validations))
			{
				// create this value's validator list
				_valueValidations[valueName] = validations = new List<ValueValidation>();
			}

			validations.Add(validation);
		}

		public bool IsValueValid(string valueName, double value, out string invalidText)
		{
			invalidText = string.Empty;

			List<ValueValidation> validations;
			if (_valueValidations.TryGetValue(valueName, out validations))
			{
				foreach (ValueValidation validatior in validations)
				{
					// A failing check leaves its message in invalidText; passing checks set it
					// back to empty.
					if (!validatior.IsValid(value, out invalidText))
					{
						return false;
					}
				}
			}

			return true;
		}
	}
}
