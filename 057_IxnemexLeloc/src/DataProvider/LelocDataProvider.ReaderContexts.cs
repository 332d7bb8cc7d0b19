/*
 * Holds small context objects for the LelocDataProvider reading code; each stores state such as
 * the provider, a language id and the keepTextIds flag, and exposes methods that LINQ selects and
 * filters over XPathNavigator nodes or model objects use as delegates. Most methods pass their
 * stored state to a provider method. Text is either localized or, when keepTextIds is set, kept as
 * the raw id. Several classes store their own methods in Func fields on first use, so the fields
 * those methods read must be assigned before the first call.
 */
using Ixnemex.Common;
using Ixnemex.Common.Functional;
using Ixnemex.Core.Models;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models.Firmware;
using Ixnemex.Core.Models.DeviceFunctions;
using Ixnemex.Leloc.Helpers;
using System;
using System.Resources;
using System.Xml.XPath;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Leloc.DataProvider
{
    public partial class LelocDataProvider
    {
        private sealed partial class ParameterGroupBuilder
        {
            internal ParameterGroup CreateParameterGroup(IGrouping<string, ViewParameter> parameterGroup)
            {
                // Takes the group's id, name, help text and collapsed flag from its first element,
                // so all members are treated as sharing them; an empty group makes First() throw
                // InvalidOperationException. The member list comes from Provider.JoinParameterIds
                // with the builder's parameters.
                return new ParameterGroup(parameterGroup.First().ParameterGroupId, parameterGroup.First().ParameterGroupName, parameterGroup.First().ParameterGroupHelpText, Provider.JoinParameterIds(parameterGroup, parameters).ToArray(), parameterGroup.First().DefaultCollapsed);
            }
        }

        /// <summary>
        /// Stores the language, known categories and text-id flag so a single-argument method can
        /// be passed to a Select over alarm nodes.
        /// </summary>
        private sealed class AlarmTypeReader
        {
            public LelocDataProvider Provider;
            public string languageId;
            public IEnumerable<AlarmCategory> definedAlarmCategories;
            public bool keepTextIds;

            internal AlarmType ReadAlarmType(XPathNavigator alarm)
            {
                return Provider.ParseAlarmType(languageId, definedAlarmCategories, keepTextIds, alarm);
            }
        }

        private sealed class LocalizedResourceContext
        {
            public string key;

            /// <summary>
            /// Looks up the stored key in whichever ResourceManager the caller supplies, so one key
            /// can be tried against several resource sets.
            /// </summary>
            internal string GetResourceString(ResourceManager resourceManager)
            {
                return resourceManager.GetString(key);
            }
        }

        private sealed class UnitFactory
        {
            public bool keepTextIds;
            public LelocDataProvider Provider;
            public string languageId;

            internal Unit CreateUnit(string unitId)
            {
                var id = unitId;
                // With keepTextIds the unit id also serves as its display name; otherwise it is
                // localized for languageId. For example, unit id "bar" with keepTextIds set yields
                // Unit("bar", "bar").
                var localizedName = !keepTextIds ? Provider.LocalizedName(unitId, languageId) : unitId;
                return new Unit(id, localizedName);
            }
        }

        private sealed class FunctionEnablerReader
        {
            public string regId;

            /// <summary>
            /// XPathNavigator.GetAttribute returns an empty string, not null, for a missing
            /// attribute, so absent id, value or helpText become "" in the tuple; the second item
            /// is always the stored regId.
            /// </summary>
            internal (string, string, string, string) ReadFunctionEnabler(XPathNavigator funcDef)
            {
                return new ValueTuple<string, string, string, string>
                (
                    funcDef.GetAttribute("id", String.Empty),
                    regId,
                    funcDef.GetAttribute("value", String.Empty),
                    funcDef.GetAttribute("helpText", String.Empty));
            }
        }

        private sealed class FunctionEnablerChecker
        {
            public List<(string, string, string, string)> functionEnablers;
            public Func<string, bool> FunctionIdPredicate;

            internal bool IsFunctionEnabled(string funcId)
            {
                // Returns true only when no stored enabler has funcId as its first tuple item;
                // with an empty list every id returns true.
                return !functionEnablers.Any(f => f.Item1 == funcId);
            }
        }

        private sealed class EnumTypeReader
        {
            public bool keepTextIds;
            public LelocDataProvider Provider;
            public string languageId;
            public Func<XPathNavigator, string> ResolveName;
            public Func<XPathNavigator, int> FromGenerationFunc;
            public Func<string, string> ResolveTextFunc;
            public Func<XPathNavigator, EnumValueNamePair> ReadEnumValueFunc;

            internal string ReadResolvedAttribute(XPathNavigator nav)
            {
                // A missing textId attribute reaches ResolveTextFunc as an empty string. The ??
                // assignment stores the ResolveText method group on the first call and reuses it
                // afterwards.
                return nav.GetAttribute("textId", String.Empty).Apply(ResolveTextFunc ?? (ResolveTextFunc = ResolveText));
            }

            internal string ResolveText(string textId)
            {
                // With keepTextIds the id itself is the result, passed through NullIfWhiteSpace.
                if (keepTextIds)
                    return textId.NullIfWhiteSpace();

                // Tries three sources in order and moves to the next only on null: the provider's
                // resources, the localizer for languageId, then the localizer for a fixed language
                // key from StringTable.
                return Provider.LocalizedResource(textId)
                    ?? Provider.localizer[languageId, textId]
                    ?? Provider.localizer[StringTable.Get(989), textId];
            }

            internal KeyValuePair<int, EnumType> ReadEnumType(XPathNavigator enumType)
            {
                // The enum type's id becomes the key of the returned pair, and each child "enum"
                // element becomes one value entry, kept in document order.
                var enumTypeId = enumType.ToInt("id").Value;
                var enumValueTypes = enumType.SelectChildren("enum", String.Empty).OfType<XPathNavigator>();

                return new KeyValuePair<int, EnumType>(enumTypeId, new EnumType(enumValueTypes.Select(ReadEnumValueFunc ?? (ReadEnumValueFunc = ReadEnumValue)).ToArray()));
            }

            internal EnumValueNamePair ReadEnumValue(XPathNavigator nav)
            {
                // Takes the numeric value from the "value" attribute and fills name, write level
                // and generation through the stored delegates. ResolveName and FromGenerationFunc
                // are not assigned here, so they must be set before this runs.
                return new EnumValueNamePair(nav.ToDouble("value").Value, ResolveName(nav), Provider.UserLevelWriteFunc(nav), FromGenerationFunc(nav));
            }
        }

        private sealed class FirmwareBuilder
        {
            public bool keepTextIds;
            public LelocDataProvider Provider;
            public string languageId;
            public Func<XPathNavigator, FeatureVersionRequired> ReadVersionRequiredFunc;

            internal FirmwareFeature ReadFirmwareFeature(XPathNavigator featReg)
            {
                var ret = new FirmwareFeature
                {
                    Group = featReg.GetAttribute("groupId", string.Empty),
                    Item = featReg.GetAttribute("itemId", string.Empty),
                };

                var reqBit = featReg.GetAttribute("bitMask", string.Empty);
                // The check for "0x" is case-sensitive, so "0X1F" goes to the decimal branch.
                // Convert.ToInt32 with base 16 accepts the prefix: "0x1F" gives 31.
                if (reqBit.Contains("0x"))
                {
                    // Any conversion failure, including an empty or out-of-range value, is
                    // rethrown as ApplicationException carrying the raw attribute text.
                    try { ret.FeatureBitMask = Convert.ToInt32(reqBit, 16); } catch { throw new ApplicationException($"Not a valid hex value: {reqBit}"); }
                }
                else // decimal or wrong value
                {
                    // Decimal text such as "12" gives 12. A missing attribute arrives as "", which
                    // fails conversion and is rethrown like the hex case.
                    try { ret.FeatureBitMask = Convert.ToInt32(reqBit); } catch (Exception) { throw new ApplicationException($"Not a valid hex value: {reqBit}"); }
                }

                // Each child "Element" node becomes one FeatureVersionRequired. The Select is
                // lazy, so the nodes are read only when AddRange enumerates them.
                var res = featReg.Select("Element")
                    .OfType<XPathNavigator>()
                    .Select(ReadVersionRequiredFunc ?? (ReadVersionRequiredFunc = ReadFeatureVersionRequired));
                ret.FeatureVersionsRequired.AddRange(res);
                return ret;
            }

            internal FeatureVersionRequired ReadFeatureVersionRequired(XPathNavigator featRegEle)
            {
                var ret = new FeatureVersionRequired
                {
                    MinVersion = new Version(featRegEle.GetAttribute("minVer", String.Empty)),
                    PromtPasswordSHA = featRegEle.GetAttribute("PromptPasswordSHA", String.Empty),
                };

                var promptTextId = featRegEle.GetAttribute("promptTextId", String.Empty);
                // Unlike ResolveText, there is no third fallback language here: if neither the
                // resources nor the localizer for languageId resolve promptTextId, PromptString is
                // null.
                ret.PromptString = (!keepTextIds) ? Provider.LocalizedResource(promptTextId) ?? Provider.localizer[languageId, promptTextId] : promptTextId;

                var maxVersion = featRegEle.GetAttribute(StringTable.Get(6603), String.Empty);
                // MaxVersion is set only when the attribute is present and non-empty; otherwise it
                // keeps its initial value.
                if (!string.IsNullOrEmpty(maxVersion))
                    ret.MaxVersion = Version.Parse(maxVersion);

                return ret;
            }
        }

        private sealed class ParameterMappingContext
        {
            public IDictionary<string, Parameter> parameters;
            public IEnumerable<DeviceFunction> deviceFunctions;
            public Func<XPathNavigator, IEnumerable<LeLocParameterMapping>> ReadParameterMappingsFunc;
            public Func<XPathNavigator, IEnumerable<LeLocParameterMapping>> ReadParameterMappingsAlternateFunc;

            /// <summary>
            /// Both read methods call the same static reader with the stored parameter dictionary,
            /// whichever Func field holds them.
            /// </summary>
            internal IEnumerable<LeLocParameterMapping> ReadParameterMappings(XPathNavigator idx)
            {
                return LelocDataProvider.ReadParameterMappings(idx, parameters);
            }

            internal IEnumerable<LeLocParameterMapping> ReadParameterMappingsAlternate(XPathNavigator idx)
            {
                return LelocDataProvider.ReadParameterMappings(idx, parameters);
            }
        }

        private sealed class ApplicationParameterContext
        {
            public List<LeLocParameterMapping> explicitSimpleParamMappings;
            public ParameterMappingContext Scope;

            internal IEnumerable<LeLocParameterMapping> ReadExplicitParameterMappings(XPathNavigator complexParamMapping)
            {
                // Resolves mappings against the shared scope's parameters and device functions,
                // and also passes the list of explicit simple mappings.
                return LelocDataProvider.ReadParameterMappings(complexParamMapping, Scope.parameters, Scope.deviceFunctions, explicitSimpleParamMappings);
            }
        }

        private sealed class RegisterMappingContext
        {
            public IDictionary<string, Register> registers;
            public Func<XPathNavigator, IEnumerable<LeLocRegisterMapping>> ReadRegisterMappingsFunc;
            public Func<XPathNavigator, IEnumerable<LeLocRegisterMapping>> ReadRegisterMappingsAlternateFunc;

            internal IEnumerable<LeLocRegisterMapping> ReadRegisterMappings(XPathNavigator idx)
            {
                // Both methods look registers up in the stored dictionary through
                // ReadRegisterMappingsByKey.
                return LelocDataProvider.ReadRegisterMappingsByKey(idx, registers);
            }

            internal IEnumerable<LeLocRegisterMapping> ReadRegisterMappingsAlternate(XPathNavigator idx)
            {
                return LelocDataProvider.ReadRegisterMappingsByKey(idx, registers);
            }
        }

        private sealed class ApplicationRegisterContext
        {
            public List<LeLocRegisterMapping> explicitSimpleParamMappings;
            public RegisterMappingContext Scope;

            internal IEnumerable<LeLocRegisterMapping> ReadExplicitRegisterMappings(XPathNavigator cplxRegMap)
            {
                // Uses the scope's register dictionary together with this context's explicit
                // simple mappings.
                return LelocDataProvider.ReadRegisterMappings(cplxRegMap, Scope.registers, explicitSimpleParamMappings);
            }
        }

        private sealed class AlarmTypeCauseReader
        {
            public LelocDataProvider Provider;
            public string languageId;
            public bool keepTextIds;
            public Func<XPathNavigator, AlarmTypeCause> ReadCauseFunc;

            internal AlarmTypeCause ReadAlarmTypeCause(XPathNavigator cause)
            {
                // Passes the stored language and text-id flag so one cause node at a time can be
                // parsed inside a Select.
                return Provider.ParseAlarmTypeCause(cause, languageId, keepTextIds);
            }
        }

        private sealed class AlarmCategoryIdMatcher
        {
            public string alarmCategoryId;

            internal bool MatchesAlarmCategory(AlarmCategory category)
            {
                // Casts the category to ModelId and compares its Id to the stored id with ordinal,
                // case-sensitive string equality.
                return ((ModelId)category).Id == alarmCategoryId;
            }
        }

        private sealed class ItemPropertyMappingFilter
        {
            public IEnumerable<LeLocParameterMapping> explicitMappings;
            public Parameter parameter;
            public Func<ItemProperty, bool> ItemPropertyFilter;

            internal bool CanMapItemProperty(ItemProperty property)
            {
                // Properties in TargetParameterMultiMappingProperties are always accepted, even if
                // already mapped.
                if (ItemPropertySupport.TargetParameterMultiMappingProperties.Contains(property))
                    return true;

                // Other properties are accepted only when no explicit mapping has this exact
                // parameter instance and property; if explicitMappings is empty, every property is
                // accepted.
                return !explicitMappings.Any(mapping => ReferenceEquals(mapping.Parameter, parameter) && mapping.Property == property);
            }
        }

        private sealed class RegisterLookupContext
        {
            public Register register;

            internal bool Matches(LeLocRegisterMapping mapping)
            {
                // Compares by reference, so a different Register object with equal data does not
                // match.
                return ReferenceEquals(mapping.Register, register);
            }
        }

        private sealed partial class ParameterContext
        {
            public LelocDataProvider Provider;
            public IDictionary<int, EnumType> enumTypes;
            public IDictionary<string, Unit> units;
            public string languageId;
            public bool keepTextIds;
            public int userLevelRead;
            public int userLevelWrite;
            public Func<XPathNavigator, string> ReadNameFunc;
            public Func<XPathNavigator, string> ReadIdFunc;
            public Func<XPathNavigator, string> ReadHelpTextFunc;
            public Func<XPathNavigator, int> ReadUserLevelReadFunc;
            public Func<XPathNavigator, int> ReadUserLevelWriteFunc;

            /// <summary>
            /// Parameters are included only if the provider requires no expert flag or the node
            /// sets that flag to true; when the flag is required, a node without the attribute is
            /// excluded.
            /// </summary>
            internal bool ShouldIncludeParameter(XPathNavigator parameter)
            {
                if (!Provider.ExpertParameterFlagRequired)
                    return true;

                // The attribute name comes from StringTable; an empty-string value counts as
                // absent, because GetAttribute also returns "" for a missing attribute.
                var expertFlag = StringTable.Get(6024);
                if (parameter.GetAttribute(expertFlag, string.Empty) != string.Empty)
                    return parameter.ToBoolean(expertFlag);

                return false;
            }

            internal Parameter ReadParameter(XPathNavigator parameter)
            {
                // Instance delegates are cached in this context's fields, but the DelegateCache
                // ones are static and shared by every ParameterContext. Each ?? assignment runs
                // only while the field is null, so later calls pass the same delegate instances to
                // BuildParameter.
                return Provider.BuildParameter(parameter, enumTypes, units,
                    ReadNameFunc ?? (ReadNameFunc = BuildExpertParameterName),
                    ReadIdFunc ?? (ReadIdFunc = GetLocalizedName),
                    DelegateCache.NavigatorLabelReader ?? (DelegateCache.NavigatorLabelReader = DelegateCache.Instance.ReadTrimmedAttribute),
                    DelegateCache.NavigatorUpperReader ?? (DelegateCache.NavigatorUpperReader = DelegateCache.Instance.ReadDisplayMask),
                    DelegateCache.NavigatorIdReader ?? (DelegateCache.NavigatorIdReader = DelegateCache.Instance.ReadPrimaryValue),
                    ReadHelpTextFunc ?? (ReadHelpTextFunc = GetText),
                    ReadUserLevelReadFunc ?? (ReadUserLevelReadFunc = GetUserLevelRead),
                    ReadUserLevelWriteFunc ?? (ReadUserLevelWriteFunc = GetUserLevelWrite),
                    DelegateCache.NavigatorCodeReader ?? (DelegateCache.NavigatorCodeReader = DelegateCache.Instance.ReadNullValue),
                    DelegateCache.AlwaysTrueProvider ?? (DelegateCache.AlwaysTrueProvider = DelegateCache.Instance.IsNeverSet));
            }
        }
    }
}
