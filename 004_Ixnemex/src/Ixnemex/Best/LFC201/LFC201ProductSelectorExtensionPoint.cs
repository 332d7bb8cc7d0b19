/*
 * Builds the product configuration for this product family and exposes it to the host through the
 * MEF export below. GetProductConfig loads a text from a file or embedded resource, wraps it in a
 * filtered LelocDataProvider, runs ReadProcessEngine.Read, and publishes the parameter and
 * register mappings and the language id into the shared context registry. After ProductCreated
 * stores the project context, GetFileName and GetProductName read from it, and property-change
 * handlers log timestamps when parameter 225 changes value.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using System.Xml.XPath;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Communication.LeProt.Extension;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Leloc;
using Ixnemex.Leloc.DataProvider;
using Ixnemex.Common.Collections;

namespace Ixnemex.Best.LFC201
{
	/// <summary>
	/// Exported under IProductSelectorExtensionPoint with an extension GUID in its metadata, so the
	/// host finds it through composition instead of constructing it directly.
	/// </summary>
	[Export(typeof(IProductSelectorExtensionPoint))]
	[ExportMetadata("ExtensionGuid", "7EF5415E-9739-4BB0-8EBE-C6C5E63AD9B5")]
	public class LFC201ProductSelectorExtensionPoint : IProductSelectorExtensionPoint
	{
		private readonly IContextRegistry contextRegistry;
		private const string driveAndSerialContextkey = "ComprSerialNoInfo";

		/// <summary>
		/// Null until ProductCreated runs with a non-null context; GetProductName and the event
		/// handlers dereference it without checking.
		/// </summary>
		private IProjectContext projectContext;

		[ImportingConstructor]
		public LFC201ProductSelectorExtensionPoint(IContextRegistry contextRegistry)
		{
			//context data helper for the conversion
			this.contextRegistry = contextRegistry;
		}

		public IEnumerable<Choice<SetupItemDescription, Guid>> GetChoices()
		{
			return PPSConfiguration.GetChoices();
		}

		public IProductConfig GetProductConfig(string forcedLanguageId, int setupId)
		{
			// Returns null when the database node is missing; otherwise joins that node's
			// attribute, a separator string and the navigator's own attribute.
			var nameSelector = new Func<XPathNavigator, string>(nav =>
			{
				//check for database node
				if (nav.SelectSingleNode("Database//ADR[NR=98 and X=0 and LNR=1 and STELLE=0]") == null)
					return null;
				return string.Concat(
					nav.SelectSingleNode("Database//ADR[NR=98 and X=0 and LNR=1 and STELLE=0]")
						.GetAttribute(StringLookup.GetString(980), string.Empty),
					StringLookup.GetString(989),
					nav.GetAttribute(StringLookup.GetString(980), string.Empty));
			});

			var additionalForcedLanguage = AdditionalLanguageId(setupId);

			//create the data provider
			var lelocDataProvider = new LelocDataProvider(additionalForcedLanguage, Ixnemex.Communication.LeProt.Resources.CommunicationResources.ResourceManager)
			{
				RemoveSetup = n => (n.GetAttributeAsInt(StringLookup.GetString(992)) ?? 4) >= 4,
				OperationMode = s => s.Contains(StringLookup.GetString(1003)),
				ApplicationMode = s => s == StringLookup.GetString(1042) || s == StringLookup.GetString(1071),
				ParameterFilter = s => s.Contains(StringLookup.GetString(1100)),
				RotorSelect = n =>
					string.Compare(nameSelector(n), StringLookup.GetString(867), StringComparison.InvariantCultureIgnoreCase) != 0 &&
					string.Compare(nameSelector(n), StringLookup.GetString(898), StringComparison.InvariantCultureIgnoreCase) != 0 &&
					string.Compare(nameSelector(n), StringLookup.GetString(921), StringComparison.InvariantCultureIgnoreCase) != 0 &&
					!(nameSelector(n) ?? string.Empty).Contains(StringLookup.GetString(950)),
				CoverLayoutEnabled = false,
				ProductType = StringLookup.GetString(366)
			};

			//the actual read process
			var productConfig = ReadProcessEngine.Read(lelocDataProvider, forcedLanguageId, setupId, false);
			var ov = new Ixnemex.Core.Models.OverviewConfiguration();

			ov.Add(OverviewPosition.Position1, ViewId.UfLink);
			ov.Add(OverviewPosition.Position2, ViewId.Counters);
			ov.Add(OverviewPosition.Position3, ViewId.ServiceCounter);

			productConfig.SetOverview(ov);

			//define pps parameters to look for
			var parameters = new[] { "124", "133", "142", "225" };
			var ppsParameters =
				parameters.Select(r => productConfig.Parameters.GetValue(r) as ParameterNumeric).Where(r => r != null);
			// The lambdas below capture this value, which is 0.01 seconds.
			var timeoutSeconds = TimeSpan.FromMilliseconds(10).TotalSeconds;
			// Parameters that are missing or not numeric were dropped by the Where filter, so each
			// item here is non-null.
			foreach (var item in ppsParameters)
				item.PropertyDifferences = p => ((ParameterNumeric)p).GetPropertyDiffs(timeoutSeconds);

			// The mappings, and the language id below, are shared with other components through
			// the registry under these keys.
			contextRegistry.SetValue<IEnumerable<LeLocParameterMapping>>("LelocParameterMappings",
				lelocDataProvider.GetParameter(productConfig.Parameters));
			contextRegistry.SetValue<IEnumerable<LeLocRegisterMapping>>("LelocRegisterMappings",
				lelocDataProvider.GetRegister(productConfig.Registers));
			contextRegistry.SetValue("DefaultAdditionalLanguageId", additionalForcedLanguage);
			return productConfig;
		}

		public string GetFileName()
		{
			var result = new StringBuilder();
			// Timestamp is local time in yyyyMMddHHmmss form, so names differ per second.
			result.AppendFormat("ER_LFC201_{0}", DateTime.Now.ToString("yyyyMMddHHmmss"));

			if (projectContext != null)
			{
				result.AppendFormat("_{0}", this.GetName());
				// Parameter 98's text is added only when it exists, is a ParameterText and has a
				// non-empty value.
				var rotorSpeedParameter =
					projectContext.ProductConfig.Parameters.FirstOrDefault(p => p.Id == "98") as ParameterText;
				if ((rotorSpeedParameter != null))
				{
					if (!string.IsNullOrEmpty(rotorSpeedParameter.Value))
						result.AppendFormat("_{0}", rotorSpeedParameter.Value);
				}
			}

			return result.ToString();
		}

		public string GetProductName()
		{
			// Requires ProductCreated to have been called first, and at least one product in the
			// context; First throws otherwise.
			return projectContext.Products.First().Item.Name;
		}

		public IEnumerable<Choice<SetupItemDescription, Guid>> KnownLegacyProduct(Guid productGuid)
		{
			return Enumerable.Empty<Choice<SetupItemDescription, Guid>>();
		}

		public void ProductCreated(IProjectContext projectContext)
		{
			//remember our project context
			this.projectContext = projectContext;
			if (this.projectContext == null) return;
			this.projectContext.PropertyChanged += new PropertyChangedEventHandler(Parameters_Setups_PropertyChanged);
		}

		private void Parameters_Setups_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// First throws if parameter 225 is absent when the overview changes.
			if (e.PropertyName != "Overview") return;
			var eset = projectContext.ProductConfig.Parameters.First(p => p.Id == "225");
			eset.PropertyChanged += new PropertyChangedEventHandler(ESETP_Value_PropertyChanged);
			eset.SetupValuePropertyChanged += new PropertyChangedEventHandler(ESETP_Value_PropertyChanged);
		}

		void ESETP_Value_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Changes made while the project is still loading are ignored.
			if (!projectContext.IsLoaded) return;
			if (e.PropertyName != "Value") return;

			var esetValue = (sender as ParameterNumeric).Value;
			// A value of exactly 1 logs one timestamp key; every other value logs the other.
			if (esetValue == 1d)
			{
				projectContext.PropertyTimeStamps.Add(new PropertyTimeStamp("COMPRNOMCURRENTSETUP", 1d, DateTime.Now));
			}
			else
			{
				projectContext.PropertyTimeStamps.Add(new PropertyTimeStamp("COMPRESENTSETUP", 1d, DateTime.Now));
			}

		}
		
		private string AdditionalLanguageId(int setupId)
		{
			string languageId = StringLookup.GetString(710);
			return AdditionalLanguageId(languageId);
		}

		private string AdditionalLanguageId(string languageId)
		{
			if (languageId == null) throw new ArgumentNullException("languageId");
			string text = string.Empty;
			// A path that exists on disk wins over the embedded resource, and choosing it also
			// switches the registry into designer mode before the read.
			if (File.Exists(languageId))
			{
				var fs = File.OpenText(languageId);
				try
				{
					contextRegistry.SetValue("DesignerMode", (object)true);
					text = fs.ReadToEnd();
				}
				finally
				{
					if (fs != null) fs.Dispose();
				}
			}
			else
			{
				const string extendpath = "BEST.LFC201.PPS_ER.TargetConfigs.PPS_TR2019.";
				var resourceName = String.Concat(extendpath, languageId);
				var resources = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
				// The exception message carries the full resource name that was not found.
				if (resources == null) throw new InvalidOperationException(resourceName);

				var sr = new StreamReader(resources);
				try
				{
					text = sr.ReadToEnd();
				}
				finally
				{
					if (sr != null) sr.Dispose();
				}
			}
			return text;
		}

	}
}
