/*
 * Test helper that checks a Leloc product configuration and its XML document. The XML is validated
 * against an XSD, and mapping expressions are compiled into a runtime mapping library. XML
 * parameters are checked for an IntValue mapping through the mapping handler. Setup variants are
 * checked for reachable triggers and for consistent values where register groups overlap. The
 * protected fields are shared state that none of this class's methods assign, so they must be
 * populated before any Validate method runs. Most mapping and variant checks go through
 * AssertMany, so one run can report many problems.
 */
using Ixnemex.Leloc.DataProvider;
using Ixnemex.Mapping;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.XPath;
using Moq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixnemex.Best.Common.Models;
using Ixnemex.Common.Extensions;
using Ixnemex.Common.Functional;
using Ixnemex.Core.Models;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.Best.TestUtils
{
	public class LelocValidationHelper
	{
		protected LelocProductConfig ProductConfig;
		/// <summary>
		/// Only ever appended to by ValidationEventHandler, so messages from an earlier ValidateXml
		/// call on the same instance remain in it.
		/// </summary>
		protected string XmlErrorText = string.Empty;
		protected XPathNavigator DocumentNavigator;
		protected LelocDataProvider LelocDataProvider;
		protected IMappingLibraryExtensionPoint MappingLibraryExtensionPoint;

		public LelocValidationHelper()
		{ }

		public void Cleanup()
		{
			ProductConfig = null;
		}

		/// <summary>
		/// Warnings are appended just like errors, so a schema warning alone makes ValidateXml
		/// fail.
		/// </summary>
		private void ValidationEventHandler(object sender, ValidationEventArgs e)
		{
			switch (e.Severity)
			{
				case XmlSeverityType.Error:
					XmlErrorText = XmlErrorText + "Leloc XML Error (" + e.Message + ")";
					break;
				case XmlSeverityType.Warning:
					XmlErrorText = XmlErrorText + "Leloc XML Warning (" + e.Message + ")";
					break;
			}
		}

		public void ValidateXml()
		{
			XmlDocument xmldoc = new XmlDocument();
			// The navigator's markup is reparsed into an XmlDocument because schema validation
			// here runs on XmlDocument.Validate.
			xmldoc.LoadXml(DocumentNavigator.OuterXml);
			// A null namespace argument takes the target namespace from the schema, and the
			// relative file name is resolved when the schema is loaded.
			XmlSchema schema = xmldoc.Schemas.Add(null, "Leloc.xsd");
			var handler = new ValidationEventHandler(ValidationEventHandler);
			xmldoc.Validate(handler);
			// The accumulated text is both the compared value and the failure message, so every
			// collected error is shown at once.
			Assert.AreEqual(string.Empty, XmlErrorText, XmlErrorText);
		}

		public void ValidateMappingExpressions()
		{
			// The generated library's base type must be MappingLibrary or derive from it; it is
			// then handed to CompileExpressionsTest with the provider's parameter and register
			// mappings.
			var mappingLibraryType = MappingLibraryExtensionPoint.Factory.LibType.BaseType;
			Assert.IsNotNull(mappingLibraryType);
			Assert.IsTrue(mappingLibraryType.IsSubclassOf(typeof(MappingLibrary)) || mappingLibraryType == typeof(MappingLibrary));

			CompileExpressionsTest("LelocMappingTest", LelocDataProvider.GetParameterMappings(ProductConfig), LelocDataProvider.GetRegisterMappings(ProductConfig), mappingLibraryType);
		}

		public void ValidateMappingExistence(Func<string, bool> simpleMappingExcludeFilter)
		{
			Parameter[] parameters;
			View[] views;
			ProductConfig.GetParametersAndViews(out parameters, out views);

			// The mocked project only supplies registers, parameters and views, which are the
			// inputs GetMappingHandler receives below.
			var mockProject = new Mock<IProject>();
			mockProject.SetupGet(x => x.Registers).Returns(ProductConfig.GetRegisters());
			mockProject.SetupGet(x => x.Parameters).Returns(parameters);
			mockProject.SetupGet(x => x.Views).Returns(views);

			var error = new Mock<IError>();
			// PrivateObject gives access to the handler's private m_parameterMappings and
			// m_mappingHandler members used by both passes.
			var privateObject = new PrivateObject(LelocDataProvider.GetMappingHandler(mockProject.Object.Views.ToArray(), mockProject.Object.Parameters.ToArray(), mockProject.Object.Registers.ToArray(), MappingLibraryExtensionPoint, 100, error.Object, null));
			var dict = (Dictionary<Parameter, Ixnemex.Mapping.Models.ParameterMapping>)privateObject.GetProperty("m_parameterMappings");

			using (var multipleAsserts = new AssertMany())
			{
				// This first pass covers every Parameter element, whatever the exclude filter
				// says.
				foreach (var parameterNavigator in DocumentNavigator.Select("//Parameters/Parameter").Cast<XPathNavigator>().ToList())
				{
					var parameterNavigator1 = parameterNavigator;
					var paramIdent = parameterNavigator1.GetAttribute("ident", "");
					// Ids are matched ignoring case, and SingleOrDefault throws if two mappings
					// share an id under that comparison.
					var parameterMapping = dict.Values.SingleOrDefault(x => string.Equals(x.Requester.Id, paramIdent, StringComparison.InvariantCultureIgnoreCase));

					multipleAsserts.MakeAssert(
						parameterMapping?.Properties?.Any() == true, "No mapping found for parameter '" + paramIdent + "'");
					multipleAsserts.MakeAssert(
						parameterMapping?.Properties?.Contains(Ixnemex.Core.Mapping.ItemProperty.IntValue) == true, "No IntValue mapping found for parameter '" + paramIdent + "'");
				}
			}

			using (var multipleAsserts = new AssertMany())
			{
				// A parameter is kept only when the filter returns false for its ident; with a
				// null filter the ?? true makes every parameter excluded, so this pass checks
				// nothing.
				var parameterNavigators = DocumentNavigator.Select("//Parameters/Parameter").Cast<XPathNavigator>().Where(x => !(simpleMappingExcludeFilter?.Invoke(x.GetAttribute("ident", "")) ?? true)).ToList();
				var handler = ((MappingHandler)privateObject.GetProperty("m_mappingHandler"));
				Assert.IsNotNull(handler);

				foreach (var parameterNavigator in parameterNavigators)
				{
					var parameterNavigator1 = parameterNavigator;
					var paramIdent = parameterNavigator1.GetAttribute("ident", "");
					var parameterMapping = dict.Values.SingleOrDefault(x => string.Equals(x.Requester.Id, paramIdent, StringComparison.InvariantCultureIgnoreCase));

					multipleAsserts.MakeAssert(parameterMapping?.Properties?.Any() == true, paramIdent + " has no mapping");
					multipleAsserts.MakeAssert(parameterMapping?.Properties?.Contains(Ixnemex.Core.Mapping.ItemProperty.IntValue) == true, paramIdent + " has no IntValue mapping");

					// Items(IntValue) lists the item mappings behind the int property; exactly one
					// is expected.
					var intPropertyMappings = parameterMapping?.Items(Ixnemex.Core.Mapping.ItemProperty.IntValue);
					multipleAsserts.MakeAssert(intPropertyMappings.Count > 0, "The parameter mapping did not contain atleast 1 ItemMapping");
					multipleAsserts.MakeAssert(intPropertyMappings.Count <= 1, "This test does not support multiple ItemMappings");

					var intPropertyMapped = intPropertyMappings.FirstOrDefault();
					var registerMappings = intPropertyMapped?.Items;
					multipleAsserts.MakeAssert(registerMappings?.Count == 1, paramIdent + " is not mapped to exactly one register");
					multipleAsserts.MakeAssert(registerMappings?.Count == 1, string.Format("{0} is mapped to {1} registers", paramIdent, registerMappings?.Count));
					// A non-numeric target register also requires the handler to find a
					// StringValue register mapping for the same requester.
					if (registerMappings?.FirstOrDefault().Key?.IsNumeric == false)
					{
						var registerPropertyMappings = handler.FindRegisterMappings(parameterMapping?.Requester, Ixnemex.Core.Mapping.ItemProperty.StringValue);
						multipleAsserts.MakeAssert(registerPropertyMappings?.Any(), string.Format("{0} has no StringValue register mapping ({1})", paramIdent, registerPropertyMappings?.FirstOrDefault()?.Register));
					}
				}
			}
		}

		/// <summary>
		/// Builds a runtime factory from the given mappings under the identity name and requires
		/// its library type to equal the supplied type.
		/// </summary>
		public static void CompileExpressionsTest(string identity, IEnumerable<LeLocParameterMapping> paramMappings, IEnumerable<LeLocRegisterMapping> registerMappings, Type mappingLibraryType)
		{
			Assert.IsNotNull(mappingLibraryType);
			Assert.IsTrue(typeof(MappingLibrary).IsAssignableFrom(mappingLibraryType));

			var factory = RuntimeMappingLibraryFactory.Create(identity, paramMappings, registerMappings, mappingLibraryType);
			Assert.IsNotNull(factory?.LibType);
			Assert.AreEqual(factory?.LibType, mappingLibraryType);
		}

		public void ValidateSetupVariantTriggers()
		{
			var allSetupVariants = ProductConfig.GetSetupVariants();

			// Ids of every register written by any variant's Items; a trigger register outside
			// this set is reported below as unreachable.
			var allLoginIdsToBeSetUp = allSetupVariants.Values.SelectMany(x => x.Items.Select(y => y.Register.Id)).Distinct().ToHashSet();

			using (var multipleAsserts = new AssertMany())
			{
				allSetupVariants.Values.Iterate(sv => { sv.Setup.Iterate(rs => multipleAsserts.MakeAssert(allLoginIdsToBeSetUp.Contains(rs.RegisterId), string.Format("The current Leloc has at least one Unreachable Variant ! Beware  ! Triggering Error for Counter : {0} . Triggering Trace for variant '{1}'", rs.RegisterId, sv.ToString()))); });
			}

		}

		/// <summary>
		/// Intersect relies on Register's equality, so the overlap depends on how registers
		/// compare.
		/// </summary>
		private IList<Register> GetIntersectedRegisters(SetupVariantGroup firstSetupVariantGroup, SetupVariantGroup secondSetupVariantGroup)
		{
			var intersectedRegisters = firstSetupVariantGroup.Registers.Intersect(secondSetupVariantGroup.Registers).ToList();
			return intersectedRegisters.ToList();
		}

		public void ValidateSetupVariantTriggerCardinality()
		{
			var allSetupVariants = ProductConfig.GetSetupVariants().Values;
			var groupedByMainRegisters = allSetupVariants.GroupBy(x => x.ToSetupVariantGroup()).ToList();
			// Builds ordered pairs of distinct groups, so each pair appears both ways: three
			// groups give six pairs.
			var grpedWithSetUpItemstuple = groupedByMainRegisters.SelectMany(g => groupedByMainRegisters.Where(fi => g.Key != fi.Key).Select(fi => Tuple.Create(g, fi))).ToList();
			// Only pairs sharing at least one register are checked.
			var registerIntersections = grpedWithSetUpItemstuple.Select(grp => new { Intersection = GetIntersectedRegisters(grp.Item1.Key, grp.Item2.Key), Master = grp.Item1, Slave = grp.Item2 }).Where(intr => intr.Intersection.Any());
			// Takes the single item whose Register is that exact instance, splits its value on ';'
			// and trims each part, so "1; 2" becomes {"1","2"}. Single throws when no item or
			// several items match.
			Func<IEnumerable<SetupVariantItem>, Register, HashSet<string>> getIntersectedRegisterIntersectedValues = (setupVarSetupList, register) => setupVarSetupList.Single(x => ReferenceEquals(x.Register, register)).Value.Split(';').Select(val => val.Trim()).Apply(x => x.ToHashSet());
			using (var multipleAsserts = new AssertMany())
			{
				registerIntersections.Iterate(groupsConform => {
					groupsConform.Master.Select(g => new { SetupVariant = g, Items = g.Items }).Iterate(master => {
						// A master variant passes if any slave variant has, on at least one shared
						// register, either a "*" master value or exactly the same value set.
						var someAssert = groupsConform.Slave.Any(slave => groupsConform.Intersection.Any(registerco =>
						{
							var masterValues = getIntersectedRegisterIntersectedValues(master.Items, registerco);
							return masterValues.Contains("*") || masterValues.SetEquals(getIntersectedRegisterIntersectedValues(slave.Items, registerco));
						}));
						// The message lists the master's register ids, the slave group's ids, and
						// each shared register with the master's raw value.
						multipleAsserts.MakeAssert(someAssert,
							string.Format("Some invalid intersection found in Leloc for variant '{0}'. Register Group master ( {1}", master.SetupVariant.ToString(), master.SetupVariant.ToSetupVariantGroup().Registers.Aggregate("::", (c, registerCo) => c + "<|>" + registerCo.Id) + " )")
							+ " - Register Group slave :: "
							+ groupsConform.Slave.Key.Registers.Aggregate("::", (c, registerCo) => c + "<|>" + registerCo.Id)
							+ ". Intersection Trace : "
							+ groupsConform.Intersection.Aggregate("", (c, registerCo) => c + "(" + registerCo.Id + "-/" + master.SetupVariant.Items.Single(x => ReferenceEquals(x.Register, registerCo)).Value + ")"));
					});
				});
			}
		}
	}
}
