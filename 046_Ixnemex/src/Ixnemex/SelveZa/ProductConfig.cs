/*
 * Builds a LelocProductConfig from Leloc XML and publishes its device functions, parameter and
 * register mappings, identity hash, registers and parameters into an IContextRegistry for other
 * code to read. The stream-factory overload hashes the resource first and then parses it from a
 * second stream. The class also supplies the devicelog configuration with fixed value checks, a
 * file name built from a timestamp and serial number, and an installation identifier.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using AssemblyMetadata;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.CalibrationData;
using Ixnemex.Core.Models.DeviceFunctions;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Core.SetupVariants.Generations;
using Ixnemex.Datalog.Core;
using Ixnemex.Leloc.DataProvider;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.SelveZa
{
	/// <summary>
	/// Loads Parameters, Registers, Datalog configuration from spesified series Leloc file
	/// </summary>
	public class ProductConfig
	{
		private const string USER_CALIBRATION_CTR_ID = "_USER.Calibration.CtrID";

		/// <summary>
		/// Get the ProductConfig configuration.
		/// </summary>
		public static LelocProductConfig GetProductConfig(Func<Stream> getLelocResourceStream, IContextRegistry contextRegistry, string forcedLanguageId, int setupId, ISetupVariantGenerationService setupVariantGenerationService, bool keepTextIds = false, IEnumerable<string> applications = null)
		{
			string identity;

			// The factory is called once per pass, first for the hash and then for parsing. It
			// must therefore return a new, readable stream each time, and each stream is disposed
			// after its pass.
			using (Stream stream = getLelocResourceStream())
			{
				identity = MappingLibraryIdentity.CreateHash(stream);
			}

			using (Stream stream = getLelocResourceStream())
			{
				return GetProductConfig(identity, XmlReader.Create(stream), contextRegistry, forcedLanguageId, setupId, setupVariantGenerationService, keepTextIds, applications);
			}
		}

		/// <summary>
		/// Get the ProductConfig configuration
		/// </summary>
		public static LelocProductConfig GetProductConfig(string identity, XmlReader xmlReader, IContextRegistry contextRegistry, string forcedLanguageId, int setupId, ISetupVariantGenerationService setupVariantGenerationService, bool keepTextIds = false, IEnumerable<string> applications = null)
		{
			// A node counts as not used when a named attribute matches a fixed string; a missing
			// attribute is read as empty. A node is read-only unless a named integer attribute
			// equals 1, and no node is ever treated as commissioning.
			var leLocDataProvider = new LelocDataProvider(xmlReader, keepTextIds, applications)
			{
				ExpertParameterFlagRequired = false,
				IsNotUsedFunc = (node) => StringMatcher.Matches(node.GetAttribute(StringTable.Get(1995), string.Empty), StringTable.Get(2010)),
				IsReadOnlyFunc = node =>
					node.ToInt(StringTable.Get(2019)) != 1,
				IsCommissioningFunc = _=> false,
			};

			// Callbacks that return null and nulls are passed for several optional arguments, and
			// ProductDefaults.Value supplies the defaults.
			var productConfig = new LelocProductConfig(StringTable.Get(170), leLocDataProvider, forcedLanguageId, setupId, 
				() => null,
				_ => null,
				_ => null,
				null, setupVariantGenerationService, keepTextIds, null, null, ProductDefaults.Value);

			// The applications array is stored only when a filter is given; with null, nothing is
			// written for this key.
			if (applications != null)
				contextRegistry.SetValue(StringTable.Get(187), applications.ToArray());

			// The mappings are computed from the finished config's parameters, registers and
			// device functions, so productConfig must be constructed before these calls. The
			// identity hash is stored alongside them.
			contextRegistry.SetValue(StringTable.Get(216), productConfig.DeviceFunctions);
			contextRegistry.SetValue(StringTable.Get(247), leLocDataProvider.GetParameterMappings(productConfig.Parameters, productConfig.DeviceFunctions));
			contextRegistry.SetValue(StringTable.Get(282), leLocDataProvider.GetRegisterMappings(productConfig.Registers));
			contextRegistry.SetValue(StringTable.Get(315), identity);
			contextRegistry.SetValue(StringTable.Get(366), productConfig.Registers);
			contextRegistry.SetValue(StringTable.Get(385), productConfig.Parameters);

			return productConfig;
		}

		/// <summary>
		/// Get the Datalog Devicelog configurations
		/// </summary>
		public static IDevicelogConfig GetDevicelogConfig()
		{
			// The device log configuration reads its definitions from the embedded device log
			// resource and checks values with the validator filled below, with developer events
			// turned off.
			var fentazaFunctions = new Devicelog.FentazaFunctions();

			var dataFoundationResource = DataFoundationResource.CreateFromInternalResource();

			var valueValidator = new ValueValidator();

			SetDefaultValueValidations(valueValidator);

			return new DevicelogConfig(fentazaFunctions.Functions, dataFoundationResource.DeviceLogResourceStream())
			{
				IncldeDeveloperEvents = false,
				TimestampColumnName = StringTable.Get(406),
				ValueValidator = valueValidator
			};
		}

		private static void SetDefaultValueValidations(ValueValidator valueValidator)
		{
			// Each range check adds two validations under the same id, a minimum and a maximum.
			// Most ids here share the bounds -49.99 to 81.87.
			AddRangeValidation(valueValidator, StringTable.Get(415), -49.99, 81.87);
			AddRangeValidation(valueValidator, StringTable.Get(440), -49.99, 81.87);
			AddRangeValidation(valueValidator, StringTable.Get(461), -49.99, 81.87);
			AddRangeValidation(valueValidator, StringTable.Get(484), -49.99, 81.87);
			AddRangeValidation(valueValidator, StringTable.Get(507), -49.99, 81.87);

			AddRangeValidation(valueValidator, StringTable.Get(532), -49.99, 81.87);

			AddRangeValidation(valueValidator, StringTable.Get(557), -49.99, 81.87);
			AddRangeValidation(valueValidator, StringTable.Get(582), -49.99, 81.87);
			AddRangeValidation(valueValidator, StringTable.Get(607), -49.99, 81.87);

			AddRangeValidation(valueValidator, StringTable.Get(656), -49.99, 81.87);

			AddRangeValidation(valueValidator, StringTable.Get(705), -49.99, 81.87);

			AddRangeValidation(valueValidator, StringTable.Get(754), -49.99, 81.87);
			AddRangeValidation(valueValidator, StringTable.Get(803), -49.99, 81.87);

			AddRangeValidation(valueValidator, StringTable.Get(826), -49.99, 81.87);

			AddRangeValidation(valueValidator, StringTable.Get(847), -49.99, 81.87);

			// This id alone uses a different range, -34.99 to 126.99.
			AddRangeValidation(valueValidator, StringTable.Get(868), -34.99, 126.99);

			// These two ids get only a lower bound, with no upper limit.
			AddMinValidation(valueValidator, StringTable.Get(891), 0.001);
			AddMinValidation(valueValidator, StringTable.Get(912), -1.001);

			// Exact checks compare against one fixed number; the last three ids below are checked
			// against 0.
			AddExactValidation(valueValidator, StringTable.Get(933), 8d);
			AddExactValidation(valueValidator, StringTable.Get(954), 127d);

			AddExactValidation(valueValidator, StringTable.Get(971), 25.1);

			AddExactValidation(valueValidator, StringTable.Get(988), 25.1);

			AddRangeValidation(valueValidator, StringTable.Get(1007), -49.99, 81.87);

			AddRangeValidation(valueValidator, StringTable.Get(1038), -49.99, 81.87);

			AddExactValidation(valueValidator, StringTable.Get(1069), 0d);
			AddExactValidation(valueValidator, StringTable.Get(1098), 0d);
			AddExactValidation(valueValidator, StringTable.Get(1121), 0d);
		}

		private static void AddMinValidation(ValueValidator valueValidator, string id, double min)
		{
			// The min, max and exact validations all share the same message string from
			// StringTable.
			valueValidator.AddValueValidation(id, new ValueValidationMin(min, StringTable.Get(1146)));
		}

		private static void AddMaxValidation(ValueValidator valueValidator, string id, double max)
		{
			valueValidator.AddValueValidation(id, new ValueValidationMax(max, StringTable.Get(1146)));
		}

		private static void AddRangeValidation(ValueValidator valueValidator, string id, double min, double max)
		{
			AddMinValidation(valueValidator, id, min);
			AddMaxValidation(valueValidator, id, max);
		}

		private static void AddExactValidation(ValueValidator valueValidator, string id, double value)
		{
			valueValidator.AddValueValidation(id, new ValueValidationExact(value, StringTable.Get(1146)));
		}

		public static string GetFileName(DateTimeOffset dateTime, IEnumerable<Parameter> parameters)
		{
			// The result is the timestamp formatted with a StringTable pattern. When a parameter
			// with a matching id has a non-empty text value, the serial number is appended through
			// a second format string. With null parameters, the name is the timestamp alone.
			var sb = new StringBuilder();
			sb.Append(dateTime.ToString(StringTable.Get(1151)));

			if (parameters != null)
			{
				var serialNumberParameter = parameters.FirstOrDefault(w => StringMatcher.Matches(w.Id, StringTable.Get(2030)));

				if (!string.IsNullOrEmpty(ParameterTextAccess.ToParameterText(serialNumberParameter)?.ActualValue))
					sb.AppendFormat(StringTable.Get(1184), $"{ParameterTextAccess.ToParameterText(serialNumberParameter).ActualValue}");
			}

			return sb.ToString();
		}

		/// <summary>
		/// Get the InstallationIdentifier configuration
		/// </summary>
		public static InstallationIdentifier GetInstallationIdentifier()
		{
			// The identifier holds one id-to-key relation taken from two StringTable entries.
			var identifier = new InstallationIdentifier();
			identifier.AddIdKeyRelation(StringTable.Get(1195), StringTable.Get(1230));
			return identifier;
		}
	}
}
