/*
 * Reads setup variants and register setups from the provider's XPath document. SetupVariants finds
 * a Database element by id and builds a lookup of register setups keyed by bundle id from
 * database-level and gateway-level bundles. It also collects fallback trigger values and produces
 * one variant per SetupVariant element, keyed by its id. GetDefaultSetup reads DefaultSetup
 * references from the database's first setup variant, or, when there is none, builds one default
 * bundle from numeric registers joined with gateway register types. Smaller helpers parse Modbus
 * addressing, numbers and write conditions from single nodes, and all of them read the shared
 * document field.
 */
namespace Ixnemex.Leloc.DataProvider
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Linq;
	using System.Xml.XPath;
	using Ixnemex.Common;
	using Ixnemex.Common.Collections;
	using Ixnemex.Common.Functional;
	
	using Ixnemex.Core;
	using Ixnemex.Core.Models;
	using Ixnemex.Core.SetupVariants;
	
	public partial class LelocDataProvider
	{
		/// <summary>
		/// Returns the element's Nb attribute, or the given fallback when ToInt yields no value, so
		/// a Modbus child without Nb keeps the register count passed in by ParseModbusInfos.
		/// </summary>
		private static int GetIntOrDefault(XPathNavigator e, int fall)
		{
			int? num = e.ToInt("@Nb");

			if (num.HasValue)
			{
				try
				{
					return Convert.ToInt32(num);
				}
				catch
				{
					
				}
			}

			return fall;
		}

		/// <summary>
		/// Scaling and register count are read from the toggle state first and act as defaults for
		/// its entries; the result is empty when no address applies.
		/// </summary>
		private static List<ModbusInfo> ParseModbusInfos(XPathNavigator toggleState)
		{
			List<ModbusInfo> newItems = new List<ModbusInfo>();

			AddressType? addressType;
			int? number;
			double scaling = Scaling(toggleState);
			int numRegisters = DefTypeToNumRegisters(toggleState);

			// A node that has children but none whose name starts with '=' yields an empty list,
			// not a single entry.
			if (toggleState.HasChildren)
			{
				foreach (XPathNavigator towModbusState in toggleState.Select("*[starts-with(name(),'=')]"))
				{
					XPathNavigator towModbusStateElement = towModbusState;

					addressType = GetAddressType(towModbusStateElement);
					number = GetAddressNumber(towModbusStateElement);
					// Each child's results are assigned back and passed as the next child's
					// defaults, so settings carry forward: if the first child sets scaling 0.1, a
					// later child without its own scaling gets 0.1 rather than the parent's value.
					scaling = ReadDoubleOrDefault(towModbusStateElement, scaling);
					numRegisters = GetIntOrDefault(towModbusStateElement, numRegisters);

					newItems.Add(new ModbusInfo(number, addressType, scaling, numRegisters));
				}
			}
			else
			{
				// Without children, an entry is made only when the node itself has an address
				// number.
				number = GetAddressNumber(toggleState);

				if (number.HasValue)
				{
					addressType = GetAddressType(toggleState);

					newItems.Add(new ModbusInfo(number, addressType, scaling, numRegisters));
				}
			}

			return newItems;
		}
		
		/// <summary>
		/// A missing or empty WriteCondition attribute means IfChanged; otherwise the name is
		/// matched case-insensitively, and Enum.Parse throws ArgumentException for an unknown name.
		/// </summary>
		private static WriteConditionType ParseWriteCondition(XPathNavigator x)
		{
			string value = x.GetAttribute("WriteCondition", string.Empty);

			if (!string.IsNullOrEmpty(value))
			{
				return (WriteConditionType)Enum.Parse(typeof(WriteConditionType), value, true);
			}

			return WriteConditionType.IfChanged;
		}

		public Func<XPathNavigator, bool> IncludeDefaultValueFunc
		{
			get
			{
				return cachedEnvelopePredicate;
			}
			set
			{
				cachedEnvelopePredicate = value;
			}
		}

		/// <summary>
		/// Returns an empty dictionary when no Database has the given id. SetupVariant elements
		/// without a numeric SetupVariantId are skipped.
		/// </summary>
		public IDictionary<int, LelocSetupVariant> SetupVariants(int setupId, IDictionary<string, Ixnemex.Core.Models.Register> registers)
		{
			if (registers == null)
			{
				throw new ArgumentNullException(nameof(registers));
			}

			IDictionary<int, LelocSetupVariant> lelocSetupVariantRefs = new Dictionary<int, LelocSetupVariant>();

			XPathNavigator setupElement = document.Select($"/Database/Collections/Databases/Database[@DatabaseId='{setupId}']").OfType<XPathNavigator>().FirstOrDefault();

			if (setupElement != null)
			{
				// Each kept variant's id, formatted in invariant culture, must be a bundle id in
				// this lookup, or the indexer throws KeyNotFoundException; duplicate variant ids
				// make ToDictionary throw ArgumentException.
				var setupVariantBundles = GetRegisterSetupsByName(setupId);
				var fallbackItems = GetFallbackItems(setupId);

				lelocSetupVariantRefs = setupElement.Select("Collections/SetupVariants/SetupVariant")
					.OfType<XPathNavigator>()
					.Where(v => v.ToInt("@SetupVariantId").HasValue)
					.Select((v, index) => new LelocSetupVariant(
						v.ToInt("@SetupVariantId").Value,
						GetTriggerItems(
							registers,
							fallbackItems,
							v.SelectSingleNode("SetupVariantTriggerItems")),
						setupVariantBundles[v.ToInt("@SetupVariantId").Value.ToString(CultureInfo.InvariantCulture)])
					{
						SetupVariantName = (v.GetAttribute("SetupVariantName", string.Empty) ?? Ixnemex.Core.Constants.SetupVariants.Default),
					})
					.ToDictionary(v => v.SetupVariantId);
			}

			return lelocSetupVariantRefs;
		}

		/// <summary>
		/// Gets the default setup, as defined by the creator of the setup. If no default setup is given a setup will be crated based off the 
		/// registerNumericsModbusRegisterTypeRef.
		/// </summary>
		/// <param name="registers">The Registers.</param>
		/// <param name="setupId">The type of setup. I.e. heat pump </param>
		/// <returns>The default setup if defined or a setup by defautl</returns>
		public SetupVariantBundleRef[] GetDefaultSetup(IEnumerable<Register> registers, int setupId)
		{
			// FindSetupNode returns the first SetupVariant of the database, so the generated
			// default below is used only when the database has no setup variants.
			XPathNavigator setupElement = FindSetupNode(setupId);

			if (setupElement != null)
			{
				var setupVariantBundles = GetRegisterSetupsByName(setupId);
				return GetSetupVariantBundleRefs(setupElement, setupVariantBundles).ToArray();
			}

			// Pairs each numeric register's id with every gateway RegisterType whose DefId equals
			// the register's RegisterTypeRef; registers with no matching type are dropped, and a
			// DefId present twice gives two pairs.
			var registerNumericsModbusRegisterTypeRef =
				(from x in registers.Where(x => x is RegisterNumeric).OfType<RegisterNumeric>()
				 join y in document.Select("/Database/Collections/Gateway/RegisterTypes/RegisterType").OfType<XPathNavigator>() on x.RegisterTypeRef equals
					 (y.GetAttribute("DefId", string.Empty))
				 select (X: x.Id, Y: y)).ToList();

			// The generated bundle uses the default name, no generation rule and an empty priority
			// string.
			SetupVariantBundleRef[] bundles = new[]
			{
				new SetupVariantBundleRef(
					Constants.SetupVariants.Default,
					null,
					registerNumericsModbusRegisterTypeRef.Select(CreateRegisterSetup).ToList(),
					string.Empty)
			};

			return bundles;
		}
		
        /// <summary>
        /// Database-specific bundles come first, then gateway-wide ones; an id present in both
        /// makes ToDictionary throw ArgumentException rather than one overriding the other.
        /// </summary>
        private IDictionary<string, List<RegisterSetup>> GetRegisterSetupsByName(int setupId)
		{
			List<XPathNavigator> setupVariants = document.Select(string.Format("/Database/Collections/Databases/Database[@DatabaseId='{0}']/Collections/SetupVariantBundles/SetupVariantBundle", setupId)).OfType<XPathNavigator>().ToList();
			List<XPathNavigator> setupVariantBundles = document.Select("/Database/Collections/Gateway/Collections/SetupVariantBundles/SetupVariantBundle").OfType<XPathNavigator>().ToList();

			List<XPathNavigator> bundles =
				setupVariants
				.Concat(setupVariantBundles)
				.ToList();

			return ToRegisterSetupLookup(bundles);
		}

		/// <summary>
		/// Collects Name and DefaultValue pairs for the database; a missing attribute is read as an
		/// empty string.
		/// </summary>
		private List<FallbackItem> GetFallbackItems(int setupId)
		{
			List<XPathNavigator> bundles = 
				(from XPathNavigator bundle in document.Select(string.Format("/Database/Collections/Databases/Database[@DatabaseId='{0}']/Collections/FallbackItems/FallbackItem", setupId))
				 select bundle).ToList();

			List<FallbackItem> items = bundles.Select(x => new FallbackItem(
					x.GetAttribute("Name", string.Empty),
					x.GetAttribute("DefaultValue", string.Empty)
				))
				.ToList();

			return items;
		}

		private XPathNavigator FindSetupNode(int setupId)
		{
			XPathNavigator setupElement = document.Select(string.Format("/Database/Collections/Databases/Database[@DatabaseId='{0}']/Collections/SetupVariants/SetupVariant", setupId)).OfType<XPathNavigator>().FirstOrDefault();
			return setupElement;
		}

		/// <summary>
		/// The trigger node may be absent, which gives an empty list.
		/// </summary>
		private static List<SetupVariantTriggerItem> GetTriggerItems(IDictionary<string, Register> registers, IEnumerable<FallbackItem> fallbackItems, XPathNavigator setupVariantTriggerItems)
		{
			if (setupVariantTriggerItems == null)
			{
				return new List<SetupVariantTriggerItem>();
			}

			List<SetupVariantTriggerItem> indicators = setupVariantTriggerItems
				.Select("SetupVariantTriggerItem")
				.OfType<XPathNavigator>()
				.Select(_ =>
				{
					string registerRef = _.GetAttribute("TargetRef", string.Empty);
					string registerName = _.GetAttribute("Name", string.Empty);
					string value = _.GetAttribute("Value", string.Empty);

					// A blank Value falls back to the first fallback item whose RegisterId equals
					// the trigger's Name.
					if (string.IsNullOrWhiteSpace(value))
					{
						value = fallbackItems
							.Where(i => i.RegisterId == registerName)
							.Select(i => i.FallbackValue)
							.FirstOrDefault();
					}

					// The value is normalised through an invariant double: "1.50" becomes "1.5",
					// while text that does not parse, or a missing fallback, becomes null.
					double parsedValue;
					double? convertedValue = double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out parsedValue)
						? parsedValue
						: (double?)null;

					return new SetupVariantTriggerItem(registerRef, null, convertedValue?.ToString(CultureInfo.InvariantCulture));
				})
				.ToList();

			return indicators;
		}

		/// <summary>
		/// Returns null, not an empty sequence, when either input is null. The query is lazy, so a
		/// RegisterRef missing from the lookup throws KeyNotFoundException only when the caller
		/// enumerates, as ToArray in GetDefaultSetup does.
		/// </summary>
		private IEnumerable<SetupVariantBundleRef> GetSetupVariantBundleRefs(XPathNavigator setupElement, IDictionary<string, List<RegisterSetup>> setupVariantBundles)
		{
			if (setupElement == null)
			{
				return null;
			}

			if (setupVariantBundles == null)
			{
				return null;
			}

			return
				setupElement.Select("DefaultSetup/*[name()='RegisterSetup'][not(ancestor::Declaration)]")
				.OfType<XPathNavigator>()
				.Select(z =>
				{
					string setupVariantId = z.GetAttribute("RegisterRef", string.Empty);

					return new SetupVariantBundleRef(
										setupVariantId,
										null,
										setupVariantBundles[setupVariantId]);
				})
				.Concat(
				setupElement.Select("Declaration/SetupVariant/DefaultSetup/RegisterSetup")
				.OfType<XPathNavigator>()
				.Select(z =>
				{
					string setupVariantId = z.GetAttribute("RegisterRef", string.Empty);

					return new SetupVariantBundleRef(
										setupVariantId,
										null,
										setupVariantBundles[setupVariantId]);
				})
				);
		}

		private SetupVariantBundleRef CreateBundleRef(
						XPathNavigator setupVariantBundle,
			IDictionary<string, List<RegisterSetup>> setupVariantBundles)
		{
			string setupVariantBundleId = setupVariantBundle.GetAttribute("SetupVariantBundleId", string.Empty) ?? Ixnemex.Core.Constants.SetupVariants.Default;
			string generationProperty = setupVariantBundle.GetAttribute("GenerationProperty", string.Empty);

			// A generation rule is built only when GenerationProperty is non-blank; its value text
			// goes through Apply to Convert.ToInt32.
			SetupVariantGeneration? setupVariantGeneration =
				string.IsNullOrWhiteSpace(generationProperty) ?
					(SetupVariantGeneration?)null :
					new SetupVariantGeneration(
						generationProperty,
						setupVariantBundle.GetAttribute("GenerationPropertyValue", string.Empty).Apply(v => Convert.ToInt32(v)));

			string registerRefPriority = setupVariantBundle.GetAttribute("RegisterRefPriority", string.Empty);

			if (string.IsNullOrEmpty(registerRefPriority))
			{
				registerRefPriority = string.Empty;
			}

			return new SetupVariantBundleRef(
				setupVariantBundleId,
				 setupVariantGeneration,
				 setupVariantBundles[setupVariantBundleId],
				registerRefPriority);
		}

		/// <summary>
		/// An ElementId attribute takes priority and is looked up directly in enumTypeNodes.
		/// </summary>
		private XPathNavigator ResolveSetupNode(XPathNavigator toggleState)
		{
			if (toggleState == null)
			{
				throw new ArgumentNullException(nameof(toggleState));
			}

			string elementId = toggleState.GetAttribute("ElementId", string.Empty);

			if (!string.IsNullOrWhiteSpace(elementId))
			{
				return DicitionaryEx.GetValue(enumTypeNodes, elementId);
			}

			// Otherwise the nearest Elem at or above the node supplies both RegisterTypeRef and
			// InformationUnitTypeRef, which select an Elem inside the gateway ElemType of that
			// name; the first match's DefId is then looked up, and null is returned when nothing
			// matches.
			XPathNavigator closestElementInParent = toggleState.SelectSingleNode("ancestor-or-self::Elem");
			string elementName = closestElementInParent == null ? string.Empty : closestElementInParent.GetAttribute("RegisterTypeRef", string.Empty);
			XPathNavigator immediateElementInParent = toggleState.SelectSingleNode("ancestor-or-self::Elem");
			string targetName = immediateElementInParent == null ? string.Empty : immediateElementInParent.GetAttribute("InformationUnitTypeRef", string.Empty);

			IEnumerable<XPathNavigator> relatedElements = document.Select($"/Database/Collections/Gateway/ElemTypes/ElemType[@Name='{targetName}']/*[name()='Elem'][@Name='{elementName}']")
				.OfType<XPathNavigator>();

			if (relatedElements.Count() > 0)
			{
				return DicitionaryEx.GetValue(enumTypeNodes, relatedElements.First().GetAttribute("DefId", string.Empty));
			}

			return null;
		}

		/// <summary>
		/// Only direct RegisterSetup children are parsed, in document order.
		/// </summary>
		private List<RegisterSetup> ParseRegisterSetups(XPathNavigator x)
		{
			return x.SelectChildren("RegisterSetup", string.Empty)
				.OfType<XPathNavigator>()
				.Select(ParseRegisterSetup)
				.ToList();
		}

		private IDictionary<string, List<RegisterSetup>> ToRegisterSetupLookup(IEnumerable<XPathNavigator> x)
		{
			return x.ToDictionary(b => b.GetAttribute("SetupVariantBundleId", string.Empty), ParseRegisterSetups);
		}

		/// <summary>
		/// Blank text gives null. Float style is tried first, then Number style, which also accepts
		/// thousands separators, so "1,000" gives 1000. Any other text is treated as the name of a
		/// SetupMetaData constant.
		/// </summary>
		private static double? ParseOptionalDouble(string number, XPathNavigator element)
		{
			if (string.IsNullOrWhiteSpace(number))
			{
				return null;
			}

			double attrNumber;

			if (double.TryParse(number, NumberStyles.Float, CultureInfo.InvariantCulture, out attrNumber))
			{
				return attrNumber;
			}

			double numberNumber;

			if (double.TryParse(number, NumberStyles.Number, CultureInfo.InvariantCulture, out numberNumber))
			{
				return numberNumber;
			}

			if (element == null)
			{
				return null;
			}

			// The path is absolute, so element serves only to reach the document; "MaxTemp"
			// selects Constant[@Name='MaxTemp'] and its Value attribute.
			string path = string.Concat("/Database/Collections/SetupMetaData/Constants/Constant[@Name='", number, "']");

			return element.SelectSingleNode(path).ToDouble("@Value");
		}

		/// <summary>
		/// Produces keys such as "A/B" from InformationUnitTypeRef "A" and RegisterTypeRef "B"; a
		/// missing attribute leaves an empty part, as in "/B".
		/// </summary>
		private static string BuildLookupKey(XPathNavigator s)
		{
			return string.Concat(
				s.GetAttribute("InformationUnitTypeRef", string.Empty),
				"/",
				s.GetAttribute("RegisterTypeRef", string.Empty));
		}

		/// <summary>
		/// Maps every gateway Elem by DefId; returns null without a document, and duplicate DefIds,
		/// including several Elems without one, make ToDictionary throw ArgumentException.
		/// </summary>
		public IDictionary<string, XPathNavigator> GetToggleTypeToElementLookup()
		{
			XPathNavigator navigator = document;

			if (navigator == null)
			{
				return null;
			}

			return navigator.Select("/Database/Collections/Gateway/ElemTypes/ElemType/Elem")
				.OfType<XPathNavigator>()
				.ToDictionary(x => x.GetAttribute("DefId", string.Empty));
		}
	}
}
