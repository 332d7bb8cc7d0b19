using System;
using System.Text.RegularExpressions;

namespace Ixnemex.Core.SetupVariants.Generations.Model.Product
{
	/// <summary>
	/// Matches a product whose whole name fits the regular expression held as the target's name,
	/// ignoring case.
	/// </summary>
	public class ProductRegexMatchExpression : IMatchExpression<IProductName>
	{
		private readonly Regex _regex;

		public ProductRegexMatchExpression(IProductName pattern)
		{
			_regex = new Regex("^(?:" + pattern.Name + ")$", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
		}

		public bool IsMatch(IProductName candidate)
		{
			return candidate != null && candidate.IsMatchable && _regex.IsMatch(candidate.Name);
		}
	}

	/// <summary>
	/// A product name (or, as a trigger, a product pattern); a blank name matches nothing.
	/// </summary>
	public class ProductNameValue : IProductName
	{
		public ProductNameValue(string name)
		{
			Name = name?.Trim();
		}

		public string Name { get; }

		public bool IsMatchable => !string.IsNullOrWhiteSpace(Name);

		public bool Equals(IProductName other) => other != null && string.Equals(Name, other.Name, StringComparison.OrdinalIgnoreCase);

		public override bool Equals(object obj) => Equals(obj as IProductName);

		public override int GetHashCode() => StringComparer.OrdinalIgnoreCase.GetHashCode(Name ?? string.Empty);

		public override string ToString() => Name;
	}
}
