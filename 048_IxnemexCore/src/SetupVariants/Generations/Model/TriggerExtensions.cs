/*
 * Turns expression strings into match expressions for devices, products, serial numbers and
 * firmware versions. Each caller supplies a factory that turns a text term into a typed item.
 * Device and product strings become one expression, while serial and firmware strings go through a
 * shared parser that supports comma-separated lists and hyphenated ranges. Overloads taking a
 * Trigger read its Expression and pass it to the string overload.
 */
using Ixnemex.Core.SetupVariants.Generations.Model.Device;
using Ixnemex.Core.SetupVariants.Generations.Model.Firmware;
using Ixnemex.Core.SetupVariants.Generations.Model.Product;
using Ixnemex.Core.SetupVariants.Generations.Model.Serial;
using System;
using System.Data.Common;
using System.Linq;

namespace Ixnemex.Core.SetupVariants.Generations.Model
{
	public static class TriggerExtensions
	{
		#region Device

		public static IMatchExpression<IDeviceName> ParseDeviceExpression(this Trigger trigger, Func<string, IDeviceName> deviceFactory)
		{
			return ParseDeviceExpression(trigger.Expression, deviceFactory);
		}

		/// <summary>
		/// Throws for null or blank input; otherwise the whole string, untrimmed, goes to the
		/// factory as one term.
		/// </summary>
		public static IMatchExpression<IDeviceName> ParseDeviceExpression(string expression, Func<string, IDeviceName> deviceFactory)
		{
			if (string.IsNullOrWhiteSpace(expression))
				throw new ArgumentException($"Expression cannot be null or whitespace", nameof(expression));

			return new DeviceMatchExpression(deviceFactory.Invoke(expression));
		}

		#endregion Device

		#region Product

		public static IMatchExpression<IProductName> ParseProductExpression(this Trigger trigger, Func<string, IProductName> productFactory)
		{
			return ParseProductExpression(trigger.Expression, productFactory);
		}

		/// <summary>
		/// Same rule as devices: the whole untrimmed string becomes one item, with no list or range
		/// parsing.
		/// </summary>
		public static IMatchExpression<IProductName> ParseProductExpression(string expression, Func<string, IProductName> productFactory)
		{
			if (string.IsNullOrWhiteSpace(expression))
				throw new ArgumentException($"Expression cannot be null or whitespace", nameof(expression));

			return new ProductRegexMatchExpression(productFactory.Invoke(expression));
		}

		#endregion Product

		#region Serial

		public static IMatchExpression<ISerialNumber> ParseSerialExpression(this Trigger trigger, Func<string, ISerialNumber> serialFactory)
		{
			return ParseSerialExpression(trigger.Expression, serialFactory);
		}

		public static IMatchExpression<ISerialNumber> ParseSerialExpression(string expression, Func<string, ISerialNumber> serialFactory)
		{
			// A null serial, which comes from a blank range term, maps to a null bound, and
			// RangeMatchExpression treats that side as open.
			return ParseCompositeExpression<ISerialNumber>(expression, serialFactory, serial =>
			{
				return serial != null
					? new SerialMatchExpression(serial)
					: (IComparableMatchExpression<ISerialNumber>)null;
			});
		}

		#endregion Serial

		#region Firmware

		public static IMatchExpression<IFirmwareVersion> ParseFirmwareExpression(string expression, Func<string, IFirmwareVersion> firmwareFactory)
		{
			return ParseCompositeExpression<IFirmwareVersion>(expression, firmwareFactory, firmware =>
			{
				return firmware != null
					? new FirmwareMatchExpression(firmware)
					: (IComparableMatchExpression<IFirmwareVersion>)null;
			});
		}

		#endregion Firmware

		#region Generic

		/// <summary>
		/// Example: "100-200, 300" splits into "100-200" and " 300". The first becomes a range from
		/// 100 to 200, the second a single item "300" after trimming, and both are wrapped in a
		/// composite. "-200" gives a range with an open lower end, because the blank term becomes
		/// null. A lone part is returned unwrapped.
		/// </summary>
		public static IMatchExpression<T> ParseCompositeExpression<T>(
			string expression,
			Func<string, T> expressionFactory,
			Func<T, IComparableMatchExpression<T>> matchFactory)
			where T : class, IMatchItem, IEquatable<T>, IComparable<T>
		{
			if (string.IsNullOrWhiteSpace(expression))
				throw new ArgumentException($"Expression cannot be null or whitespace", nameof(expression));

			var expressions = expression
				.Split(',')
				.Select(expr => expr.Split('-').Select(term => !string.IsNullOrWhiteSpace(term) ? expressionFactory.Invoke(term.Trim()) : default).ToArray())
				.Select(range =>
				{
					// A part with more than one hyphen yields more than two terms and fails the
					// whole parse, so terms cannot contain '-'.
					if (range.Length < 1 || range.Length > 2)
						throw new Exception($"Invalid match expression: {expression}");

					return range.Length == 2
						? new RangeMatchExpression<T>(matchFactory.Invoke(range[0]), matchFactory.Invoke(range[1]))
						: matchFactory.Invoke(range[0]) as IMatchExpression<T>;
				})
				.ToArray();

			return expressions.Length > 1
				? (IMatchExpression<T>)new CompositeMatchExpression<T>(expressions)
				: expressions[0];
		}

		#endregion Generic
	}
}
