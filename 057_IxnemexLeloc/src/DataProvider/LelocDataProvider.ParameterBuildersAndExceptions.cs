/*
 * Builds core Parameter objects from XML register and parameter elements by handing the shared
 * Provider.BuildParameter routine small selector delegates, each bound to state held in a helper
 * object's fields. ParameterBuilder first pairs a register with its parameter element through
 * RegisterFilter, then wraps the pair in a RegisterParameterMapping whose methods supply names,
 * texts, masks and sizes from that pair rather than from their argument. ParameterFactory builds
 * from a single element, while ParameterContext and RegisterBuildContext supply naming, text and
 * expert-flag checks. The helpers' fields must be set before their methods run. Two exception
 * types report provider failures and unsupported definition types.
 */
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Leloc.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.XPath;
using Parameter = Ixnemex.Core.Models.Parameter;

namespace Ixnemex.Leloc.DataProvider
{
    public partial class LelocDataProvider
    {
        private sealed partial class ParameterContext
        {
            /// <summary>
            /// Joins the provider's expert prefix, the Id of the node that the string-table path
            /// selects from this element, a string-table separator and the element's own Id; if the
            /// path selects no node the call throws a NullReferenceException.
            /// </summary>
            internal string BuildExpertParameterName(XPathNavigator element)
            {
                return string.Concat(
                    Provider.ExpertParameterNamePrefix,
                    element.SelectSingleNode(StringTable.Get(1436)).GetAttribute("Id", string.Empty),
                    StringTable.Get(1441),
                    element.GetAttribute("Id", string.Empty));
            }

            /// <summary>
            /// Resolves the element's NameTextId in the context's language and returns whatever
            /// LocalizedName gives back, including null.
            /// </summary>
            internal string GetLocalizedName(XPathNavigator element)
            {
                return Provider.LocalizedName(element.GetAttribute("NameTextId", string.Empty), languageId);
            }

            /// <summary>
            /// With keepTextIds set, the raw TagTextId is returned instead of its translation; a
            /// null lookup result becomes an empty string.
            /// </summary>
            internal string GetText(XPathNavigator element)
            {
                var text = !keepTextIds
                    ? Provider.LocalizedName(element.GetAttribute("TagTextId", string.Empty), languageId)
                    : element.GetAttribute("TagTextId", string.Empty);
                return text ?? string.Empty;
            }

            /// <summary>
            /// Ignores the element and returns the context-wide read level, so every parameter
            /// built through this context gets the same value.
            /// </summary>
            internal int GetUserLevelRead(XPathNavigator element)
            {
                return userLevelRead;
            }

            /// <summary>
            /// Like GetUserLevelRead, the element is ignored and the context-wide write level is
            /// returned.
            /// </summary>
            internal int GetUserLevelWrite(XPathNavigator element)
            {
                return userLevelWrite;
            }
        }

        /// <summary>
        /// Holds the lookup tables and language settings for building parameters from register
        /// elements; rdbGroups maps a PGroupId to the group element whose children are the
        /// parameter definitions.
        /// </summary>
        private sealed class ParameterBuilder
        {
            public Dictionary<string, XPathNavigator> rdbGroups;
            public LelocDataProvider Provider;
            public IDictionary<int, EnumType> enumTypes;
            public IDictionary<string, Unit> units;
            public string languageId;
            public bool keepTextIds;

            /// <summary>
            /// Looks up the group by the register's PGroupId and takes the first child element
            /// whose Id equals the register's ParameterId; a missing group throws
            /// KeyNotFoundException and no matching child makes First throw
            /// InvalidOperationException. For example, a register with PGroupId "G1" and
            /// ParameterId "7" pairs with the first child of G1 whose Id is "7".
            /// </summary>
            internal ParameterRegisterPair<XPathNavigator, XPathNavigator> FindRegisterPair(XPathNavigator register)
            {
                var filter = new RegisterFilter { Register = register };
                return new ParameterRegisterPair<XPathNavigator, XPathNavigator>(
                    filter.Register,
                    rdbGroups[filter.Register.GetAttribute("PGroupId", string.Empty)]
                        .SelectChildren(XPathNodeType.Element)
                        .OfType<XPathNavigator>()
                        .First(filter.MatchesRegister));
            }

            /// <summary>
            /// Passes the mapping's methods as delegates in the positional order
            /// Provider.BuildParameter expects; since most share one signature, swapping two would
            /// feed wrong values without a compile error.
            /// </summary>
            internal Parameter BuildParameter(ParameterRegisterPair<XPathNavigator, XPathNavigator> pair)
            {
                var mapping = new RegisterParameterMapping { Builder = this, RegisterPair = pair };
                // A pair without a register cannot be built; the message names the parameter's
                // PGroupId and ParameterId joined by the same separator used elsewhere.
                if (mapping.RegisterPair.Register == null)
                {
                    throw new Exception(string.Concat(
                        StringTable.Get(7193),
                        mapping.RegisterPair.Parameter.GetAttribute("PGroupId", string.Empty),
                        StringTable.Get(1441),
                        mapping.RegisterPair.Parameter.GetAttribute("ParameterId", string.Empty)));
                }

                return Provider.BuildParameter(
                    mapping.RegisterPair.Register,
                    enumTypes,
                    units,
                    mapping.GetParameterName,
                    mapping.GetLocalizedDisplayName,
                    mapping.GetDisplayName,
                    mapping.GetDisplayMask,
                    mapping.GetUnitName,
                    mapping.GetDescription,
                    mapping.GetWidth,
                    mapping.GetHeight,
                    mapping.GetFirstOptionName,
                    DelegateCache.Instance.IsNotFlagged);
            }
        }

        /// <summary>
        /// Holds the register in a field so MatchesRegister can be passed to First as a predicate
        /// in FindRegisterPair.
        /// </summary>
        private sealed class RegisterFilter
        {
            public XPathNavigator Register;

            internal bool MatchesRegister(XPathNavigator element)
            {
                // The comparison is ordinal and case-sensitive; a missing attribute reads as an
                // empty string, so an element without Id matches a register without ParameterId.
                return element.GetAttribute("Id", string.Empty) == Register.GetAttribute("ParameterId", string.Empty);
            }
        }

        /// <summary>
        /// Every getter ignores its element argument and reads from RegisterPair, so each pair
        /// needs its own instance.
        /// </summary>
        private sealed class RegisterParameterMapping
        {
            public ParameterRegisterPair<XPathNavigator, XPathNavigator> RegisterPair;
            public ParameterBuilder Builder;

            internal string GetParameterName(XPathNavigator element)
            {
                return RegisterPair.Parameter.GetAttribute("Id", string.Empty);
            }

            /// <summary>
            /// Tries the parameter's localized name, then the register's, then an attribute of the
            /// register joined with its Id, so the result is never null.
            /// </summary>
            internal string GetLocalizedDisplayName(XPathNavigator element)
            {
                return Builder.Provider.LocalizedName(RegisterPair.Parameter.GetAttribute("NameTextId", string.Empty), Builder.languageId)
                       ?? Builder.Provider.LocalizedName(RegisterPair.Register.GetAttribute("NameTextId", string.Empty), Builder.languageId)
                       ?? string.Concat(
                           RegisterPair.Register.GetAttribute(StringTable.Get(5538), string.Empty),
                           StringTable.Get(1441),
                           RegisterPair.Register.GetAttribute("Id", string.Empty));
            }

            /// <summary>
            /// Same fallback order as GetLocalizedDisplayName but returns the untranslated
            /// NameTextId values; a blank or whitespace-only id counts as missing.
            /// </summary>
            internal string GetDisplayName(XPathNavigator element)
            {
                return RegisterPair.Parameter.GetAttribute("NameTextId", string.Empty).NullIfWhiteSpace()
                       ?? RegisterPair.Register.GetAttribute("NameTextId", string.Empty).NullIfWhiteSpace()
                       ?? string.Concat(
                           RegisterPair.Register.GetAttribute(StringTable.Get(5538), string.Empty),
                           StringTable.Get(1441),
                           RegisterPair.Register.GetAttribute("Id", string.Empty));
            }

            /// <summary>
            /// A non-empty parameter Display wins and is formatted without a unit; otherwise the
            /// register's Display is formatted with the register's Unit.
            /// </summary>
            internal string GetDisplayMask(XPathNavigator element)
            {
                return RegisterPair.Parameter.GetAttribute("Display", string.Empty) != string.Empty
                    ? DisplayMask(RegisterPair.Parameter.GetAttribute("Display", string.Empty), string.Empty)
                    : DisplayMask(
                        RegisterPair.Register.GetAttribute("Display", string.Empty),
                        RegisterPair.Register.GetAttribute("Unit", string.Empty));
            }

            internal string GetUnitName(XPathNavigator element)
            {
                return RegisterPair.Register.GetAttribute("Unit", string.Empty);
            }

            /// <summary>
            /// When text ids are kept, the parameter's TagTextId is preferred and the register's is
            /// used only if the first is empty; otherwise both are translated in the same order,
            /// ending in an empty string.
            /// </summary>
            internal string GetDescription(XPathNavigator element)
            {
                if (Builder.keepTextIds)
                {
                    var id = RegisterPair.Parameter.GetAttribute("TagTextId", string.Empty);
                    if (string.IsNullOrEmpty(id))
                        id = RegisterPair.Register.GetAttribute("TagTextId", string.Empty);
                    return id ?? string.Empty;
                }

                return Builder.Provider.LocalizedName(RegisterPair.Parameter.GetAttribute("TagTextId", string.Empty), Builder.languageId)
                       ?? Builder.Provider.LocalizedName(RegisterPair.Register.GetAttribute("TagTextId", string.Empty), Builder.languageId)
                       ?? string.Empty;
            }

            /// <summary>
            /// A ReadOnly value of Y in any case gives 60; anything else, including a missing
            /// attribute, gives 10.
            /// </summary>
            internal int GetWidth(XPathNavigator element)
            {
                return string.Compare(RegisterPair.Parameter.GetAttribute("ReadOnly", string.Empty), "Y", StringComparison.OrdinalIgnoreCase) != 0
                    ? 10
                    : 60;
            }

            /// <summary>
            /// Uses the same ReadOnly test as GetWidth, giving 70 or 20, so both dimensions switch
            /// together.
            /// </summary>
            internal int GetHeight(XPathNavigator element)
            {
                return string.Compare(RegisterPair.Parameter.GetAttribute("ReadOnly", string.Empty), "Y", StringComparison.OrdinalIgnoreCase) != 0
                    ? 20
                    : 70;
            }

            /// <summary>
            /// Returns the Id of the parameter's first LimitRef child, or null when it has none.
            /// </summary>
            internal string GetFirstOptionName(XPathNavigator element)
            {
                return RegisterPair.Parameter.SelectChildren("LimitRef", string.Empty).Count <= 0
                    ? null
                    : RegisterPair.Parameter.SelectChildren("LimitRef", string.Empty).OfType<XPathNavigator>().First().GetAttribute("Id", string.Empty);
            }
        }

        /// <summary>
        /// Builds a parameter from one element; LabelSelector and TextSelector may be preset to
        /// replace the built-in label and text rules.
        /// </summary>
        private sealed class ParameterFactory
        {
            public LelocDataProvider Provider;
            public IDictionary<int, EnumType> enumTypes;
            public IDictionary<string, Unit> units;
            public string languageId;
            public bool keepTextIds;
            public Func<XPathNavigator, string> LabelSelector;
            public Func<XPathNavigator, string> TextSelector;

            internal Parameter CreateParameter(XPathNavigator element)
            {
                // Missing selectors are filled in once and stored, so later calls reuse the same
                // defaults.
                if (LabelSelector == null)
                    LabelSelector = SelectLabel;
                if (TextSelector == null)
                    TextSelector = SelectText;

                // The DelegateCache entries fill the remaining positional slots of
                // Provider.BuildParameter and must stay in this order.
                return Provider.BuildParameter(
                    element,
                    enumTypes,
                    units,
                    DelegateCache.Instance.ReadFallbackValue,
                    LabelSelector,
                    DelegateCache.Instance.ReadValueOrFallback,
                    DelegateCache.Instance.ReadMaskedDisplay,
                    DelegateCache.Instance.ReadIdentifier,
                    TextSelector,
                    DelegateCache.Instance.GetPriorityForSetup,
                    DelegateCache.Instance.GetAlternatePriority,
                    DelegateCache.Instance.ReadFirstChildValue,
                    DelegateCache.Instance.IsAlwaysEnabled);
            }

            /// <summary>
            /// Falls back to the element's Id when no localized name exists, so a non-null label is
            /// always produced.
            /// </summary>
            internal string SelectLabel(XPathNavigator element)
            {
                return Provider.LocalizedName(element.GetAttribute("NameTextId", string.Empty), languageId)
                       ?? element.GetAttribute("Id", string.Empty);
            }

            /// <summary>
            /// Same rule as ParameterContext.GetText: the raw TagTextId when ids are kept,
            /// otherwise its translation, with null mapped to empty.
            /// </summary>
            internal string SelectText(XPathNavigator element)
            {
                var text = !keepTextIds
                    ? Provider.LocalizedName(element.GetAttribute("TagTextId", string.Empty), languageId)
                    : element.GetAttribute("TagTextId", string.Empty);
                return text ?? string.Empty;
            }
        }

        /// <summary>
        /// Holds a step id so MatchesDiagnosticsStep can serve as a predicate over alarm
        /// diagnostics steps, matching by exact id equality.
        /// </summary>
        private sealed class DiagnosticsStepMatcher
        {
            public int diagnosticsStepId;

            internal bool MatchesDiagnosticsStep(AlarmTypeDiagnosticsStep step)
            {
                return step.DiagnosticsStepId == diagnosticsStepId;
            }
        }

        /// <summary>
        /// Carries the provider, setup registers, default setup element and units for building
        /// registers; only the provider is read by the method shown.
        /// </summary>
        private sealed class RegisterBuildContext
        {
            public LelocDataProvider Provider;
            public Dictionary<string, RegisterSetup> setupRegisters;
            public XPathNavigator defaultSetupElement;
            public IDictionary<string, Unit> units;

            /// <summary>
            /// When the provider does not require the expert flag, every reference passes;
            /// otherwise only a Flag of exactly Y passes, so "y" or a missing flag fails.
            /// </summary>
            internal bool IsExpertFlagSatisfied(XPathNavigator reference)
            {
                if (!Provider.ExpertParameterFlagRequired)
                    return true;

                return reference.GetAttribute("Flag", string.Empty) != null
                       && reference.GetAttribute("Flag", string.Empty) == "Y";
            }
        }
    }

    /// <summary>
    /// Adds nothing beyond the base constructors, so callers can catch this provider's failures
    /// apart from other exceptions.
    /// </summary>
    public class LelocDataProviderException : Exception
    {
        public LelocDataProviderException(string message)
            : base(message) { }

        public LelocDataProviderException(string message, Exception innerException)
            : base(message, innerException) { }
    }

    /// <summary>
    /// Carries the name of the definition type that could not be handled, exposed read-only through
    /// DefTypeName.
    /// </summary>
    public class UnsupportedDefTypeException : Exception
    {
        readonly string defTypeName;

        public UnsupportedDefTypeException(string defTypeName, string message)
            : base(message) { this.defTypeName = defTypeName; }

        public UnsupportedDefTypeException(string defTypeName, string message, Exception innerException)
            : base(message, innerException) { this.defTypeName = defTypeName; }

        public string DefTypeName
        {
            get { return defTypeName; }
        }
    }
}
