/*
 * Reads alarm categories, alarm types with their diagnoses, and the language list out of an XML
 * device description, and turns text keys into localized strings. Each query runs XPath against
 * one shared navigator over the whole document, turns the matching elements into model objects,
 * and returns a list built once. Any text key is resolved first through the resource managers and
 * then through the per-language localizer, unless keepTextIds asks for the raw key. AlarmTypes
 * attaches a category only if it is among the categories passed in, such as those AlarmCategories
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Resources;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using Ixnemex.Core.Models;
// using Ixnemex.Core.Models.DataExchange.DeviceData; (namespace exists in no part; nothing of it is used)
// using Ixnemex.Leloc.Core; (namespace exists in no part; nothing of it is used)
using Ixnemex.Common;
// using Ixnemex.Leloc.Properties; (namespace exists in no part; nothing of it is used)
// using Core.Extensions; (namespace exists in no part; nothing of it is used)
// using Core.Strings; (namespace exists in no part; nothing of it is used)
// using Core.Uom; (namespace exists in no part; nothing of it is used)
// using Ixnemex.Core.Models.Constraints; (namespace exists in no part; nothing of it is used)

namespace Ixnemex.Leloc.DataProvider
{
    public partial class LelocDataProvider
    {
        public const string BundleRefEnvelopeEconomizerTag = "EconomizerEnvelope";
        public const string BundleRefEnvelopeOilpumpTag = "OilpumpEnvelope";

        private const string ItemTag = "I";
        private const string HeaderTag = "H";
        private const string ParameterNumberAttribute = "pnum";
        private const string ParameterNumberTypeAttribute = "pnumtype";
        private const string WriteAccessAttribute = "write";
        private const string ScalingAttribute = "scaling";
        private const string AddressAttribute = "address";
        private const string TypeAttribute = "type";
        private const string LengthAttribute = "length";

        /// <summary>
        /// Navigator over the whole document. Select evaluates from here without moving it, so all
        /// queries can share it.
        /// </summary>
        private readonly XPathNavigator document;
        /// <summary>
        /// Caller-supplied resource managers, tried in order before the built-in resource tables.
        /// </summary>
        private readonly List<ResourceManager> resourceManagers;
        private readonly LelocLocalizedStringLookup localizer;
        private readonly IDictionary<string, XPathNavigator> enumTypeNodes;

        private Func<XPathNavigator, int> cachedNavigatorOrderKeySelector;
        private Func<XPathNavigator, bool> cachedNavigatorPredicate;
        private Func<string, bool> artificialFunc;
        private Func<XPathNavigator, bool> cachedNavigatorFilter;
        private Func<string, bool> activeFunc;
        private Func<string, bool> cachedIdPredicate;
        private Func<string, bool> cachedKeyPredicate;
        private Func<XPathNavigator, bool> cachedEnvelopePredicate;
        private Func<string, string, string> cachedLocalizedNameSelector;

        /// <summary>
        /// Parses the text into a navigator first, then forwards to the navigator-based
        /// constructor.
        /// </summary>
        public LelocDataProvider(string document, bool keepTextIds, IEnumerable<string> applicationIds, params ResourceManager[] resourceManagers)
               : this(ParseDocument(document), keepTextIds, applicationIds, resourceManagers)
        { }

        /// <summary>
        /// Defaults to resolving text ids and to no application ids.
        /// </summary>
        public LelocDataProvider(string document, params ResourceManager[] resourceManager)
               : this(document, false, null, resourceManager)
        { }

        /// <summary>
        /// Builds an XPathDocument, which reads the whole reader before the constructor continues.
        /// </summary>
        public LelocDataProvider(XmlReader reader, bool keepTextIds, params ResourceManager[] resourceManager)
               : this(new XPathDocument(reader).CreateNavigator(), keepTextIds, null, resourceManager)
        { }

        public LelocDataProvider(XmlReader reader, bool keepTextIds, IEnumerable<string> applicationIds, params ResourceManager[] resourceManager)
               : this(new XPathDocument(reader).CreateNavigator(), keepTextIds, applicationIds, resourceManager)
        { }

        public LelocDataProvider(XmlReader reader, params ResourceManager[] resourceManager)
               : this(reader, false, resourceManager)
        { }

        /// <summary>
        /// Maps one-letter severity codes to their AlarmSeverity values.
        /// </summary>
        private static readonly Dictionary<string, AlarmSeverity> alarmSeverityByCode = new Dictionary<string, AlarmSeverity>() {
               { "A", AlarmSeverity.Alarm },
               { "B", AlarmSeverity.Blocking },
               { "W", AlarmSeverity.Warning },
               { "I", AlarmSeverity.Info },
        };

        /// <summary>
        /// Takes every child of any alarmcats element, wherever it sits in the document.
        /// </summary>
        public IEnumerable<AlarmCategory> AlarmCategories(string languageId, bool keepTextIds = false)
        {
            // Alarm categories.
            return document.Select("//alarmcats/*").OfType<XPathNavigator>()
                .Select(navigator => ParseAlarmCategory(languageId, keepTextIds, navigator))
                .ToList();
        }

        private AlarmCategory ParseAlarmCategory(string languageId, bool keepTextIds, XPathNavigator navigator)
        {
            var number = navigator.GetAttribute("acatnum", string.Empty);
            var category = navigator.GetAttribute("name", string.Empty);
            // With keepTextIds the raw name key is kept; otherwise resources win over the
            // localizer for languageId.
            var description = (keepTextIds ? category : (LocalizedResource(category) ?? localizer[languageId, category]));
            return new AlarmCategory(number, description);
        }

        public IEnumerable<AlarmType> AlarmTypes(string languageId, bool keepTextIds = false)
        {
            // Passing no defined categories means every parsed type ends up with an empty category
            // list.
            return AlarmTypes(languageId, Enumerable.Empty<AlarmCategory>(), keepTextIds);
        }

        public IEnumerable<AlarmType> AlarmTypes(string languageId, IEnumerable<AlarmCategory> definedAlarmCategories, bool keepTextIds = false)
        {
            // Alarm types.
            var types = document.Select("/devinfo/alarmtypes/*").OfType<XPathNavigator>()
                .Select(navigator => ParseAlarmType(languageId, definedAlarmCategories, keepTextIds, navigator));

            // Appends a fixed entry numbered 999998/999998 for device error codes the document
            // does not define. It is clearable and has one None severity with no cause list.
            var alarmTypes = types.Concat(new[] {
                    new AlarmType(999998, 999998, true, new Dictionary<AlarmSeverity, List<AlarmTypeCause>>{{AlarmSeverity.None, null}}, 
                           keepTextIds ? nameof(Properties.Resources.Alarm_UnknownDeviceErrorCode) : Properties.Resources.Alarm_UnknownDeviceErrorCode, 
                           string.Empty, null)});

            // ToList runs the lazy parsing once, so every caller gets the same objects.
            return alarmTypes.ToList();
        }

        private AlarmType ParseAlarmType(string languageId, IEnumerable<AlarmCategory> definedAlarmCategories, bool keepTextIds, XPathNavigator navigator)
        {
            var typeNumber = navigator.ToInt("typenum").Value;
            var subtypeNumber = navigator.ToInt("subtype").Value;

            var categories = new List<AlarmCategory>();
            // The true argument also matches the alarm element itself. Category ids missing from
            // definedAlarmCategories are dropped, and a repeated id adds the same category twice.
            foreach (var xmlCategory in navigator.SelectDescendants("category", string.Empty, true).OfType<XPathNavigator>())
            {
                var category = definedAlarmCategories.FirstOrDefault(cat => cat.AlarmCategoryId == xmlCategory.GetAttribute("acat", string.Empty));

                if (category != null) 
                { 
                    categories.Add(category);
                }
            }

            // Starting value only: each parsed severities element below overwrites it. With
            // Warning then None, the type ends up not clearable.
            var clearable = typeNumber != 0;

            var causes = new Dictionary<AlarmSeverity, List<AlarmTypeCause>>();
            Dictionary<AlarmSeverity, List<AlarmResetType>> resetTypes = null;

            foreach (var sevNavigator in navigator.SelectDescendants("severities", string.Empty, true).OfType<XPathNavigator>())
            {
                AlarmSeverity severity;
                // Case-insensitive parse. Elements whose severity does not parse add neither
                // causes nor reset types.
                if (Enum.TryParse(sevNavigator.GetAttribute("severity", string.Empty), true, out severity))
                {
                    clearable = (severity != AlarmSeverity.None);
                    
                    // Diagnostics are sorted by their diagstep number before parsing. Causes that
                    // come back null (unknown or non-positive number, or no text) are left out.
                    var occurs = sevNavigator.CreateNavigator()
                        .SelectDescendants("diagnostics", string.Empty, true).OfType<XPathNavigator>()
                        .OrderBy(nav => nav.ToInt("diagstep"))
                        .Select(diagnosticsNavigator => ParseAlarmTypeCause(diagnosticsNavigator, languageId, keepTextIds))
                        .Where(cause => cause != null);
                    // A second severities element with the same severity replaces the earlier
                    // cause list.
                    causes[severity] = occurs.ToList();

                    var resets = sevNavigator.GetAttribute("allowedmanualresets", string.Empty);
                    if (!string.IsNullOrEmpty(resets))
                    {
                        // Reset types are appended rather than replaced, so repeated severities
                        // gather all of them. Entries that do not parse, including the empty one
                        // after a trailing ';', are skipped.
                        var values = resets.Split(';');
                        for (var i = 0; i < values.Length; ++i)
                        {
                            if (Enum.TryParse(values[i], true, out AlarmResetType type))
                            {
                                // Created only when a reset type parses, so the result stays null
                                // when none are allowed.
                                if (resetTypes == null) { resetTypes = new Dictionary<AlarmSeverity, List<AlarmResetType>>(); }

                                if (!resetTypes.ContainsKey(severity)) { resetTypes[severity] = new List<AlarmResetType>(); }
                                resetTypes[severity].Add(type);
                            }
                        }
                    }
                }
            }

            var key = navigator.GetAttribute("name", string.Empty);
            var alarmDescription = keepTextIds ? key : (LocalizedResource(key) ?? localizer[languageId, key]);

            key = navigator.GetAttribute("help", string.Empty);
            var alarmHelp = keepTextIds ? key : (LocalizedResource(key) ?? localizer[languageId, key]);

            // Reset lists become arrays; a null dictionary passes through as null.
            return new AlarmType(typeNumber, subtypeNumber, clearable, categories, causes, alarmDescription, alarmHelp, resetTypes?.ToDictionary(item => item.Key, item => item.Value.ToArray()));
        }

        private AlarmTypeCause ParseAlarmTypeCause(XPathNavigator navigator, string languageId, bool keepTextIds)
        {
            // Reads diagnums as an integer; a value that is not numeric makes ValueAsInt throw.
            navigator.MoveToAttribute("diagnums", string.Empty);
            var diagNums = navigator.ValueAsInt;

            return ParseAlarmTypeCause(diagNums, languageId, keepTextIds);
        }

        private AlarmTypeCause ParseAlarmTypeCause(int diagnosticsNumber, string languageId, bool keepTextIds)
        {
            // Zero or negative numbers mean no diagnosis.
            if (diagnosticsNumber <= 0) { return null; }

            // Looks the number up among the children of any diagnoses element in the whole
            // document, not under the alarm. Only the first match is used.
            var xpath = $@"//diagnoses/*[@diagnum='{diagnosticsNumber}']";

            var xmlCause = document.Select(xpath).OfType<XPathNavigator>().FirstOrDefault();
            if (xmlCause == null) return null;

            var key = xmlCause.GetAttribute("name", string.Empty);
            var causeDescription = keepTextIds ? key : (LocalizedResource(key) ?? localizer[languageId, key]);
            // The cause is dropped when neither the resources nor the localizer know the key. With
            // keepTextIds the raw key is used, so this cannot happen.
            if (causeDescription == null) { return null; }

            var result = new AlarmTypeCause(diagnosticsNumber, causeDescription);

            foreach (XPathNavigator xmlDiagStep in xmlCause.SelectDescendants("diagstep", string.Empty, true))
            {
                int diagnosticsStepId;

                // Steps whose diagstep attribute is not an integer are ignored.
                if (int.TryParse(xmlDiagStep.GetAttribute("diagstep", string.Empty), out diagnosticsStepId))
                {
                    key = xmlDiagStep.GetAttribute("name", string.Empty);
                    var diagnosticsStepText = keepTextIds ? key : (LocalizedResource(key) ?? localizer[languageId, key]);

                    // Compares only with the first step already stored under this id.
                    var existingDiagnosticsStep = result.DiagnosticsSteps.Find(step => step.DiagnosticsStepId == diagnosticsStepId);

                    // A repeated id with the same text is skipped, so steps (1,"a"),(1,"a") store
                    // one entry, while (1,"a"),(1,"b") store two. Id 0 and blank text are never
                    // stored.
                    if ((existingDiagnosticsStep == null) || (diagnosticsStepText != existingDiagnosticsStep.DiagnosticsStepText))
                    {
                        if (diagnosticsStepId != 0)
                        {
                            if (!string.IsNullOrWhiteSpace(diagnosticsStepText))
                            {
                                existingDiagnosticsStep = new AlarmTypeDiagnosticsStep(diagnosticsStepId, diagnosticsStepText);
                                result.DiagnosticsSteps.Add(existingDiagnosticsStep);
                            }
                        }
                    }
                }
            }
            return result;
        }

        public IEnumerable<string> ApplicationIds { get; set; }
        public bool ExpertParameterFlagRequired { get; set; }
        public string ExpertParameterNamePrefix { get; set; }
        public LocalizedStringLookup Localizer => localizer;
        /// <summary>
        /// Returns a clone, so callers can move it without shifting the shared navigator.
        /// </summary>
        public XPathNavigator DocumentNavigator => document.Clone();

        /// <summary>
        /// Gets the supported languages.
        /// </summary>
        /// <returns>List of supported language codes.</returns>
        public IEnumerable<string> SupportedLanguages => document.Select("//languages/*").OfType<XPathNavigator>()
            .Select(xlang => xlang.GetAttribute("name", String.Empty)).ToList();

        public string LocalizedName(string displayName, string languageId)
        {
            // IsNullOrWhiteSpace already covers null; blank names give null rather than a lookup.
            if (displayName == null || String.IsNullOrWhiteSpace(displayName)) { return null; }
            // Fallback order: resources, then the requested language, then English. The result is
            // null if all three miss.
            return LocalizedResource(displayName) ?? localizer[languageId, displayName] ?? localizer["en", displayName];
        }

        protected string LocalizedResource(string key)
        {
            // Takes the first manager that has the key, in the order the managers were supplied.
            var text = resourceManagers.Select(manager => manager.GetString(key)).FirstOrDefault(value => value != null);
            // Then this library's own resource table, then the common library's. Null when no
            // table has the key.
            return text ?? Properties.Resources.ResourceManager.GetString(key) ?? Ixnemex.Common.Properties.Resources.ResourceManager.GetString(key);
        }
    }
}
