/*
 * Supplies ICP-specific settings to the default trigger-input resolver. These settings are the ids
 * used to read the product value, serial number, fallback serial and firmware version, plus the
 * rules for comparing and matching serial numbers. The public constructor wraps the register
 * lookup, parameter lookup and product name in a private info object, which it hands to the base
 * resolver.
 */
using System;
using Ixnemex.Core.SetupVariants.Generations;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Core;
using Ixnemex.Shared.TORDALIO;

namespace Ixnemex.ICP.VariantHandling {
	public class IcpTriggerInputResolver : DefaultTriggerInputResolver {
		public IcpTriggerInputResolver(Func<string, Register>registerLookup, Func<string, Parameter>parameterLookup, string productName)
			: base(new ResolverInfo(registerLookup, parameterLookup, productName)) {
		}

		private class ResolverInfo : TriggerInputResolverInfoBase, ITriggerInputResolverInfo {
			public ResolverInfo(Func<string, Register> registerLookup, Func<string, Parameter> parameterLookup, string deviceName)
				: base(registerLookup, parameterLookup, deviceName) {
			}

			public override string ProductRegisterId => Core.SetupVariants.VariantConstants.ProductValueRegisterId;
			public override string SerialRegisterId => SerialNumberConstantsBase.ProductSerialRegisterId;
			public override string FallbackSerialRegisterId => SerialNumberConstantsBase.ProductSerialParamId;
			public override string FirmwareRegisterId => VariantConstants.FirmwareVersionRegisterId;
			public override SerialNumberComparerDelegate CustomSerialNumberComparer => (x, y) => SerialNumber.Compare(x, y, false);
			public override SerialNumberMatchCheckerDelegate CustomSerialNumberMatchChecker => SerialNumber.CheckFeatureGenerationMatch;

			/// <summary>
			/// Reads the parameter stored under the product-value id so that its enum can translate
			/// the raw value.
			/// </summary>
			public override string GetProductValueStr(object value) => GetProductValueStr(GetParameter(Core.SetupVariants.VariantConstants.ProductValueRegisterId), value);

			private static string GetProductValueStr(Parameter productValue, object value) {
				// Only a boxed double counts as numeric; a boxed int or float falls through to
				// ToString.
				double? numValue = value as double?;
				if (numValue == null) {
					// Null input returns null.
					return value?.ToString();
				}
				// Returns the name of the enum entry that matches the numeric value.
				return productValue.Enum.GetName(numValue.Value, "");
			}
		}
	}
}
