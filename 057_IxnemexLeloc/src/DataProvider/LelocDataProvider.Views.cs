/*
 * Turns the provider's XML definition document into client view descriptions and reads register
 * type, register count, scaling and display format from definition elements. Views gathers view
 * parameters from each application's view lists and from the factory-defaults property view, and
 * BuildViews groups them by client view id. BuildParameterGroups then groups each view's entries
 * by parameter group id, and JoinParameterIds keeps only the ids present in the supplied
 * parameters. The LINQ chain stays deferred until Views calls ToList, so the document and the
 * CreateCustomExpertGroupId delegate are read at that moment. The static helpers read only the
 * element passed to them.
 */
namespace Ixnemex.Leloc.DataProvider
{
    using Ixnemex.Core.Models;
    using System.Xml.XPath;
    using System.Collections.Generic;
    using System;
    using System.Linq;
    using Parameter = Ixnemex.Core.Models.Parameter;
    using System.Collections.Immutable;
    using Ixnemex.Core.SetupVariants;
    // using Ixnemex.Core.Macros; (namespace exists in no part; nothing of it is used)
    // using static Ixnemex.Common.Extensions.GeneralExtensions; (namespace exists in no part; nothing of it is used)

    public partial class LelocDataProvider
    {
        /// <summary>
        /// function to convert from the LelocDataProviderDef DataType to the IxnemexDynPlusTypeEnum
        /// </summary>
        /// <param name="elem"></param>
        /// <returns></returns>
        public static DataType DefTypeToDataType(XPathNavigator elem)
        {
            // GetAttribute gives an empty string when the attribute is missing, so a missing type
            // falls through to the default branch and becomes Float.
            string type = elem.GetAttribute(Strings.Defaults.DefType.Id, String.Empty);
            switch (type)
            {
                case Strings.Defaults.DefType.Value:
                    return DataType.Float;
                case Strings.Defaults.DefType.TextReference:
                    return DataType.Int;
                case Strings.Defaults.DefType.ValueSet:
                    return DataType.Enum;
                case Strings.Defaults.DefType.ExtendedValueSet:
                    return DataType.ExtendedEnum;
                case Strings.Defaults.DefType.BoolSingleBit:
                    return DataType.Bool;
                case Strings.Defaults.DefType.BoolMultipleBits:
                    return DataType.MultiBitBool;
                case Strings.Defaults.DefType.BoolIdent:
                    return DataType.Ident;
                case Strings.Defaults.DefType.Date:
                    // Date is the only type that cannot be mapped here, and it throws instead of
                    // falling back.
                    throw new UnsupportedDefTypeException(type, Strings.Defaults.DefType.Date);
                case Strings.Defaults.DefType.Time:
                    // Time and BitMask both map to Mask, so the data type alone cannot tell them
                    // apart; DefTypeToNumRegisters counts their registers differently.
                    return DataType.Mask;
                case Strings.Defaults.DefType.BitMask:
                    return DataType.Mask;
                default:
                    return DataType.Float;
            }
        }


        /// <summary>
        /// Gives the number of registers a definition occupies, using the same type attribute as
        /// DefTypeToDataType: ExtendedValueSet, BoolMultipleBits and BoolIdent take 2, Time takes
        /// its word count, and everything else takes 1.
        /// </summary>
        public static int DefTypeToNumRegisters(XPathNavigator elem)
        {
            string type = elem.GetAttribute(Strings.Defaults.DefType.Id, String.Empty);
            switch (type)
            {
                case Strings.Defaults.DefType.Value:
                    return 1;
                case Strings.Defaults.DefType.TextReference:
                    return 1;
                case Strings.Defaults.DefType.ValueSet:
                    return 1;
                case Strings.Defaults.DefType.ExtendedValueSet:
                    return 2;
                case Strings.Defaults.DefType.BoolSingleBit:
                    return 1;
                case Strings.Defaults.DefType.BoolMultipleBits:
                    return 2;
                case Strings.Defaults.DefType.BoolIdent:
                    return 2;
                case Strings.Defaults.DefType.Date:
                    // Unlike DefTypeToDataType, this throws a plain Exception for Date, so callers
                    // cannot catch both by the same exception type.
                    throw new Exception(Strings.Defaults.DefType.Date);
                case Strings.Defaults.DefType.Time:
                    // When ToInt yields no value, the count falls back to 1 register.
                    var n = elem.ToInt("numwords");
                    return n ?? 1;
                case Strings.Defaults.DefType.BitMask:
                    return 1;
                default:
                    return 1;
            }

        }

        /// <summary>
        /// Returns the number written after the "power" prefix, not ten raised to it. For example
        /// "power3" gives 3 and "power-2" gives -2, while a missing attribute or any other format
        /// gives 1.
        /// </summary>
        public static float Scaling(XPathNavigator elem)
        {
            var s = elem.GetAttribute("decscale", string.Empty);
            if (!s.StartsWith("power")) // format "power" xx: xx=power... 
                return 1;
            int exponent;
            // The prefix is exactly five characters, so Substring(5) is the signed number. A bare
            // "power" leaves an empty string, which fails to parse, and a zero exponent is also
            // turned into 1.
            if (!int.TryParse(s.Substring(5), out exponent) || exponent == 0)
                return 1;
            return exponent;
        }

        // user specific mask or from the DataFormat attribute
        public static string DisplayMask(string decimals, string dataformat)
        {
            // Explicit decimals win over the data format, so "2" gives "0.00" and "0" gives "0.".
            // A non-numeric value makes Convert.ToInt32 throw, and a negative value makes the
            // String constructor throw.
            if (!string.IsNullOrEmpty(decimals))
                return String.Format("0.{0}", new String('0', Convert.ToInt32(decimals)));
            // The text from the seventh character of the format onward is appended after "0.", so
            // "dec=0.000" becomes "0.000". Any format not starting with "dec=" gives the integer
            // mask "0".
            return dataformat.StartsWith("dec=") ? String.Format("0.{0}", dataformat.Substring(6)) : "0";
        }

        /// <summary>
        /// When this delegate is set, BuildViews calls it to name views whose handling code is
        /// HandlingCodeExtExpertView. When it is null, those views keep the name taken from the
        /// XML.
        /// </summary>
        public Func<string, string, string> CreateCustomExpertGroupId
        {
            get { return cachedLocalizedNameSelector; }
            set { cachedLocalizedNameSelector = value; }
        }

        /// <summary>
        /// Create all data views for a specific owner etc.
        /// </summary>
        /// <param name="languageId"></param>
        /// <param name="parameters"></param>
        /// <param name="keepTextIds">create text values but do not replace the Id</param>
        /// <returns></returns>
        public IEnumerable<View> Views(string languageId, IEnumerable<Parameter> parameters, bool keepTextIds = false)
        {
            // Both checks run before any XPath query, so invalid arguments fail without touching
            // the document.
            if (string.IsNullOrWhiteSpace(languageId)) throw new ArgumentException("Language id cannot be empty");
            if (parameters == null) throw new ArgumentNullException(nameof(parameters));

            // Find all ViewParameter and PropViewParameter elements, the extract object from those elements
            var allViewParameters = ApplicationIds
                .SelectMany(app => document
                    .Select($"//Application[@AppMainId=\"{app}\"]/Owner/Component/*/*/ListOfViewParameters/*")
                    .OfType<XPathNavigator>()
                    .Select(node => new ViewParameter(
                        node.GetAttribute("ClntViewMainId", string.Empty).ToInt() ?? 0,
                        node.GetAttribute("ClntViewName", string.Empty),
                        node.GetAttribute("MenuId", string.Empty),
                        node.GetAttribute("MenuGroupId", string.Empty),
                        node.GetAttribute("MenuGroupName", string.Empty),
                        node.GetAttribute("MenuGroupHelpText", string.Empty),
                        node.GetAttribute("HandlingCode", string.Empty),
                        node.GetAttribute("DefaultCollapsed", string.Empty).ToBool() ?? false))
                );

            // These factory-default entries all use the name "Factory defaults" and the expert
            // view handling code. They are appended after the application entries, so a shared
            // client view id takes its name and handling code from the application entry.
            var parent = document.Select("/Ixnemex_LELOC_DataProvider/Application/ViewSetup/Owner/Component/PropViewDefinition/ListOfPropParameters/*")
                .OfType<XPathNavigator>()
                .Select(elem =>
                {
                    // The flag counts only on an exact, case-sensitive match with XmlTrue. A
                    // missing attribute reads as an empty string and does not match.
                    var expert = elem.GetAttribute(Strings.ViewParameter.SupportsExpertParameters, string.Empty) != null
                      ? elem.GetAttribute(Strings.ViewParameter.SupportsExpertParameters, string.Empty).Equals(Strings.Defaults.XmlTrue)
                      : false;

                    // Expert entries go to the expert menu group, which is also used as their
                    // group name. All others go to the property menu group under "Factory
                    // defaults".
                    return new ViewParameter(
                        elem.GetAttribute(Strings.ViewParameter.PropViewId, String.Empty).ToInt() ?? 0,
                        "Factory defaults",
                        elem.GetAttribute(Strings.ViewParameter.MenuId, String.Empty),
                        expert ? Strings.ViewParameter.ExpertMenuGroupId : Strings.ViewParameter.PropMenuGroupId,
                        expert ? Strings.ViewParameter.ExpertMenuGroupId : "Factory defaults",
                        string.Empty,
                        Strings.ViewParameter.ExpertViewHandlingCode,
                        false);
                });

            // ToList runs the whole deferred chain here, so XPath, parsing and builder errors
            // surface from this call and not at later enumeration.
            return BuildViews(allViewParameters.Concat(parent), parameters)
                .ToList();
        }

        /// <summary>
        /// GroupBy keeps the order in which each client view id first appears, and a view's id,
        /// name and handling code come from its first entry. The text reference files come from its
        /// first parameter group, and both are null when the view has no named group.
        /// </summary>
        private IEnumerable<View> BuildViews(IEnumerable<ViewParameter> viewParameters, IEnumerable<Parameter> parameters)
        {
            // Create all ParameterGroups and group the resulting view to .. view id
            return viewParameters
                .GroupBy(viewParameter => viewParameter.ClientViewId)
                .Select(viewByParamGroup =>
                {
                    // Every viewParamGroup contains ViewParameters that belongs to one clientview.
                    var viewParameterGroups = BuildParameterGroups(viewByParamGroup
                        .GroupBy(viewParameter => viewParameter.ParameterGroupId), parameters);

                    var handlingCode = viewByParamGroup.First().HandlingCode;

                    // A custom name is used only when a delegate is set and the handling code
                    // matches. Otherwise the else branch builds the same view with the XML name.
                    if (CreateCustomExpertGroupId != null && handlingCode == HandlingCodeExtExpertView)
                        return View.GetBuilder
                            .ClientViewId(viewByParamGroup.First().ClientViewId)
                            .ClientViewName(CreateCustomExpertGroupId(CET_, CPH_))
                            .LocalTextReferenceFile(viewParameterGroups.Select(g => g.LocalTextResourceId).FirstOrDefault())
                            .CustomerTextReferenceFile(viewParameterGroups.Select(g => g.CustomerTextResourceId).FirstOrDefault())
                            .UseLocalLanguageFile(false)
                            .HandlingCode(handlingCode)
                            .ParameterGroups(viewParameterGroups)
                            .Build();
                    else
                        return View.GetBuilder
                             .ClientViewId(viewByParamGroup.First().ClientViewId)
                             .ClientViewName(viewByParamGroup.First().ClientViewName)
                             .LocalTextReferenceFile(viewParameterGroups.Select(g => g.LocalTextResourceId).FirstOrDefault())
                             .CustomerTextReferenceFile(viewParameterGroups.Select(g => g.CustomerTextResourceId).FirstOrDefault())
                             .UseLocalLanguageFile(false)
                             .HandlingCode(handlingCode)
                             .ParameterGroups(viewParameterGroups)
                             .Build();
                });
        }

        /// <summary>
        /// Groups with a null or whitespace id are dropped, so their entries appear in no view. A
        /// view with only such entries gets an empty group list.
        /// </summary>
        private IEnumerable<ParameterGroup> BuildParameterGroups(IEnumerable<IGrouping<string, ViewParameter>> viewParameterGroups, IEnumerable<Parameter> parameters)
        {
            return viewParameterGroups
                .Where(pGroup => !string.IsNullOrWhiteSpace(pGroup.Key))
                .Select(viewParams => ParameterGroup.GroupBuilder
                    .ClientViewParameterGroupId(viewParams.FirstOrDefault()?.ParameterGroupId)
                    .ClientViewParameterGroupHelpTextId(viewParams.FirstOrDefault()?.ParameterGroupHelpText)
                    .TextConstant(viewParams.FirstOrDefault()?.ParameterGroupName)
                    .DefaultCollapsed(viewParams.First().DefaultCollapsed)
                    .Parameters(JoinParameterIds(viewParams, parameters))
                    .Build());
        }

        private IEnumerable<string> JoinParameterIds(IEnumerable<ViewParameter> viewParameters, IEnumerable<Parameter> parameters)
        {
            // This is an inner join on ParameterId and Id: view entries without a matching
            // parameter are dropped. A parameter id listed twice in parameters appears twice in
            // the result, and the order follows the view entries.
            return viewParameters.Join(parameters,
                    vp => vp.ParameterId,
                    pc => pc.Id,
                    (vp, pc) => pc.Id);
        }

        /// <summary>
        /// When ExpertParameterFlagRequired is false, every element passes. Otherwise an element
        /// passes only if its expert flag attribute equals XmlTrue exactly, and a missing attribute
        /// reads as an empty string.
        /// </summary>
        private bool PassesExpertParameterFlag(XPathNavigator s)
        {
            if(ExpertParameterFlagRequired)
            {
                // true
                if (s.GetAttribute(Strings.ViewParameter.SupportsExpertParameters, string.Empty) is string hasAttribute)
                    return s.GetAttribute(Strings.ViewParameter.SupportsExpertParameters, string.Empty).Equals(Strings.Defaults.XmlTrue);
                // false
                return false;
            }
            // always include -> true
            return true;
        }

        private RegisterSetup CreateRegisterSetup((string Id, XPathNavigator Value) parameterMap)
        {
            // Passes the tuple's id and navigator on unchanged; BuildSetupVariant does all the
            // work.
            return BuildSetupVariant(parameterMap.Id, parameterMap.Value);
        }

        public class LelocSetupVariant : SetupVariant
        {
            /// <summary>
            /// This constructor leaves Bundle null, because the bundles are supplied only as
            /// references.
            /// </summary>
            public LelocSetupVariant(int setupVariantId, List<SetupVariantTriggerItem> items, IEnumerable<SetupVariantBundleRef> setupVariantItemsBundles) : base(setupVariantId, items, setupVariantItemsBundles)
            {
            }

            /// <summary>The register setups of the variant's own bundle.</summary>
            public LelocSetupVariant(int setupVariantId, List<SetupVariantTriggerItem> items, List<RegisterSetup> bundle)
                : this(setupVariantId, items, new[] { new SetupVariantBundleRef(setupVariantId.ToString(System.Globalization.CultureInfo.InvariantCulture), null, bundle) })
            {
                // Keeps the same list object that was placed in the bundle reference, so changes
                // to one show through the other.
                Bundle = bundle;
            }

            public List<RegisterSetup> Bundle { get; }

            public string SetupVariantName { get; set; }
        }

        /// <summary>
        /// Holds one row of a view definition. Views fills parameterId from MenuId and the group
        /// fields from the MenuGroup attributes, and the grouping keys are ClientViewId and
        /// ParameterGroupId.
        /// </summary>
        public class ViewParameter
        {
            public ViewParameter(int clientViewId, string clientViewName, string parameterId, string parameterGroupId, string parameterGroupName, string parameterGroupHelpText, string handlingCode, bool defaultCollapsed = false)
            {
                ClientViewId = clientViewId;
                ClientViewName = clientViewName;
                ParameterId = parameterId;
                ParameterGroupId = parameterGroupId;
                ParameterGroupName = parameterGroupName;
                ParameterGroupHelpText = parameterGroupHelpText;
                HandlingCode = handlingCode;
                DefaultCollapsed = defaultCollapsed;
            }
            public int ClientViewId { get; private set; }
            public string ClientViewName { get; private set; }
            public string ParameterId { get; private set; }
            public string ParameterGroupId { get; private set; }
            public string ParameterGroupName { get; private set; }
            /// <summary>
            /// Only this property and DefaultCollapsed can be set after construction; the rest are
            /// fixed by the constructor.
            /// </summary>
            public string ParameterGroupHelpText { get; set; }
            public string HandlingCode { get; private set; }
            public bool DefaultCollapsed { get; set; }
        }
    }
}
