/*
 * Provides one shared object of small conversion, filter and builder methods, plus static delegate
 * slots that hold those methods for LINQ calls, mostly over XPathNavigator nodes of an XML
 * document. A slot starts null and, when used in the form `Slot ?? (Slot = Instance.Method)`, is
 * filled on first use and reused afterwards, so repeated queries do not allocate a new delegate.
 * The builders chain this way: BuildHardware makes each Software through BuildSoftware, which
 * gathers exclude entries through ReadExcludeItem, and BuildVersionReset makes each ResetRegister
 * through BuildResetRegister. Every attribute name and XPath expression comes from StringTable by
 * number, so the nodes each method reads depend on that table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.XPath;
// using Ixnemex.Core.Extensions; (namespace exists in no part; nothing of it is used)
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.DeviceFunctions;
using Ixnemex.Core.Models.Firmware;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Core.Mapping;
using Ixnemex.Leloc.Helpers;

namespace Ixnemex.Leloc.DataProvider
{
    public partial class LelocDataProvider
    {
        [Serializable]
        private sealed partial class DelegateCache
        {
            /// <summary>
            /// Delegate slots are null until code assigns them; concurrent first uses may each
            /// build and store a delegate, and either one is bound to the same method of Instance.
            /// </summary>
            public static Func<XPathNavigator, int?> OptionalIntReader;
            public static Func<AlarmTypeCause, bool> AlarmCauseFilter;
            public static Func<KeyValuePair<AlarmSeverity, List<AlarmResetType>>, AlarmSeverity> AlarmSeverityKeySelector;
            public static Func<KeyValuePair<AlarmSeverity, List<AlarmResetType>>, AlarmResetType[]> AlarmResetTypesSelector;
            public static Func<XPathNavigator, int> NavigatorIntReader;
            public static Func<XPathNavigator, bool> NavigatorFlagFilter;
            public static Func<string, bool> StringFlagFilter;
            public static Func<XPathNavigator, bool> NavigatorNameFilter;
            public static Func<string, bool> StringNameFilter;
            public static Func<string, bool> StringValueFilter;
            public static Func<string, bool> StringKeyFilter;
            public static Func<XPathNavigator, bool> NavigatorValueFilter;
            public static Func<string, string, string> StringPairJoiner;
            public static Func<XPathNavigator, string> NavigatorTextReader;
            public static Func<string, bool> StringRejectFilter;
            public static Func<XPathNavigator, bool> NavigatorRejectFilter;
            public static Func<XPathNavigator, string> NavigatorPriorityReader;
            public static Func<string, string> StringPassThrough;
            public static Func<XPathNavigator, string> NavigatorRawReader;
            public static Func<XPathNavigator, string> NavigatorIdentifierReader;
            /// <summary>
            /// Picks the DeviceFunction out of a three-part tuple, dropping both lists;
            /// GetDeviceFunction has this shape.
            /// </summary>
            public static Func<(DeviceFunction, List<string>, List<DeviceFunctionEnabler>), DeviceFunction> DeviceFunctionSelector;
            public static Func<XPathNavigator, int> NavigatorCountReader;
            public static Func<XPathNavigator, Firmware> FirmwareBuilder;
            public static Func<XPathNavigator, string> ExcludeItemReader;
            /// <summary>
            /// Filled lazily inside BuildHardware with BuildSoftware.
            /// </summary>
            public static Func<XPathNavigator, Software> SoftwareBuilder;
            public static Func<XPathNavigator, Hardware> HardwareBuilder;
            /// <summary>
            /// Filled lazily inside BuildVersionReset with BuildResetRegister.
            /// </summary>
            public static Func<XPathNavigator, ResetRegister> ResetRegisterBuilder;
            public static Func<XPathNavigator, VersionReset> VersionResetBuilder;
            public static Func<IEnumerable<LeLocParameterMapping>, bool> ParameterMappingsFilter;
            public static Func<IEnumerable<LeLocParameterMapping>, IEnumerable<LeLocParameterMapping>> ParameterMappingsSelector;
            public static Func<IEnumerable<LeLocParameterMapping>, bool> PendingParameterMappingsFilter;
            public static Func<IEnumerable<LeLocParameterMapping>, IEnumerable<LeLocParameterMapping>> PendingParameterMappingsSelector;
            public static Func<IEnumerable<LeLocParameterMapping>, bool> ActiveParameterMappingsFilter;
            public static Func<IEnumerable<LeLocParameterMapping>, IEnumerable<LeLocParameterMapping>> ActiveParameterMappingsSelector;
            public static Func<KeyValuePair<string, List<LeLocParameterMapping>>, IEnumerable<LeLocParameterMapping>> ParameterMappingGroupSelector;
            public static Func<IEnumerable<LeLocRegisterMapping>, bool> RegisterMappingsFilter;
            public static Func<IEnumerable<LeLocRegisterMapping>, IEnumerable<LeLocRegisterMapping>> RegisterMappingsSelector;
            public static Func<IEnumerable<LeLocRegisterMapping>, bool> PendingRegisterMappingsFilter;
            public static Func<IEnumerable<LeLocRegisterMapping>, IEnumerable<LeLocRegisterMapping>> PendingRegisterMappingsSelector;
            public static Func<IEnumerable<LeLocRegisterMapping>, bool> ActiveRegisterMappingsFilter;
            public static Func<IEnumerable<LeLocRegisterMapping>, IEnumerable<LeLocRegisterMapping>> ActiveRegisterMappingsSelector;
            public static Func<KeyValuePair<string, List<LeLocRegisterMapping>>, IEnumerable<LeLocRegisterMapping>> RegisterMappingGroupSelector;
            public static Func<DeviceFunction, IEnumerable<string>> DeviceFunctionRegisterIds;
            public static Func<XPathNavigator, bool> NavigatorEnabledFilter;
            public static Func<XPathNavigator, string> NavigatorLabelReader;
            public static Func<XPathNavigator, string> NavigatorUpperReader;
            public static Func<XPathNavigator, string> NavigatorIdReader;
            public static Func<XPathNavigator, string> NavigatorCodeReader;
            public static Func<bool> AlwaysTrueProvider;
            public static Func<XPathNavigator, string> NavigatorNameReader;
            public static Func<bool> AlwaysFalseProvider;
            public static Func<XPathNavigator, string> NavigatorGroupReader;
            public static Func<XPathNavigator, string> NavigatorItemReader;
            public static Func<XPathNavigator, string> NavigatorTrimmedReader;
            public static Func<XPathNavigator, string> NavigatorMaskReader;
            public static Func<XPathNavigator, int> NavigatorMinIntReader;
            public static Func<XPathNavigator, int> NavigatorMaxIntReader;
            public static Func<XPathNavigator, string> NavigatorVersionReader;
            public static Func<bool> AlwaysTrueSource;
            public static Func<SetupVariantBundleRef, IEnumerable<RegisterSetup>> SetupVariantRegisterSelector;
            public static Func<RegisterSetup, string> RegisterSetupNameSelector;
            public static Func<Register, bool> RegisterFilter;
            public static Func<string, bool> StringVariantFilter;
            public static Func<XPathNavigator, bool> NavigatorVariantFilter;
            public static Func<LelocSetupVariant, int> VariantIndexSelector;
            public static Func<Register, bool> RegisterEnabledFilter;
            public static Func<RegisterNumeric, string> NumericRegisterNameSelector;
            public static Func<XPathNavigator, string> NavigatorNameSelector;
            public static Func<RegisterNumeric, XPathNavigator, (string, XPathNavigator)> NumericRegisterPairSelector;
            public static Func<XPathNavigator, FallbackItem> FallbackItemBuilder;
            public static Func<string, int> StringLengthSelector;
            public static Func<XPathNavigator, string> NavigatorDescriptionReader;
            public static Func<XPathNavigator, string> NavigatorTitleReader;
            public static Func<ViewParameter, int> ViewParameterIndexSelector;
            public static Func<ViewParameter, string> ViewParameterKeySelector;
            public static Func<IGrouping<string, ViewParameter>, bool> ViewParameterGroupFilter;
            public static Func<ViewParameter, string> ViewParameterNameSelector;
            public static Func<Parameter, string> ParameterNameSelector;
            public static Func<ViewParameter, Parameter, string> ViewParameterParameterNameSelector;

            /// <summary>
            /// The single object every cached delegate is bound to; the methods below are instance
            /// methods, so a delegate needs this target.
            /// </summary>
            public static readonly DelegateCache Instance = new DelegateCache();

            /// <summary>
            /// Forwards the node and one attribute name to XExtensions.ToInt and returns its
            /// nullable result unchanged.
            /// </summary>
            internal int? ReadOptionalInt(XPathNavigator nav)
            {
                return XExtensions.ToInt(nav, StringTable.Get(915));
            }

            /// <summary>
            /// Key selector for a severity-to-reset-types pair, used with GetResetTypes to turn
            /// such pairs into a keyed map of arrays.
            /// </summary>
            internal AlarmSeverity GetSeverity(KeyValuePair<AlarmSeverity, List<AlarmResetType>> pair)
            {
                return pair.Key;
            }

            /// <summary>
            /// List.ToArray copies into a new array, so later changes to the list do not reach the
            /// returned array; a null list throws NullReferenceException.
            /// </summary>
            internal AlarmResetType[] GetResetTypes(KeyValuePair<AlarmSeverity, List<AlarmResetType>> pair)
            {
                return pair.Value.ToArray();
            }

            /// <summary>
            /// Maps one attribute to a priority number: a match on the first table entry gives 70,
            /// and any other text, including an absent attribute read as an empty string, gives 20.
            /// </summary>
            internal int ReadPriority(XPathNavigator nav)
            {
                // Lower-casing with the invariant culture makes the match ignore case in the
                // document, provided the table entries are lower case.
                var platform = nav.GetAttribute(StringTable.Get(6430), string.Empty).ToLowerInvariant();
                if (StringEquality.StringEquals(platform, StringTable.Get(6441)))
                {
                    return 70;
                }

                if (StringEquality.StringEquals(platform, StringTable.Get(6454)))
                {
                    return 20;
                }

                return 20;
            }

            /// <summary>
            /// Constant predicates: used with Where, a method returning false keeps no element and
            /// one returning true keeps every element.
            /// </summary>
            internal bool RejectNavigator(XPathNavigator nav)
            {
                return false;
            }

            internal bool RejectString(string value)
            {
                return false;
            }

            internal bool RejectNavigatorEntry(XPathNavigator nav)
            {
                return false;
            }

            internal bool AcceptString(string value)
            {
                return true;
            }

            internal bool RejectStringValue(string value)
            {
                return false;
            }

            internal bool RejectStringEntry(string value)
            {
                return false;
            }

            internal bool AcceptNavigator(XPathNavigator nav)
            {
                return true;
            }

            /// <summary>
            /// Combiner that keeps the first argument and ignores the second, so ("a", "b") gives
            /// "a".
            /// </summary>
            internal string SelectFirstString(string first, string second)
            {
                return first;
            }

            /// <summary>
            /// ReadRawAttribute, ReadIdentifier2 and ReadLabel read the same table entry and
            /// therefore return identical text for the same node; an absent attribute gives an
            /// empty string.
            /// </summary>
            internal string ReadRawAttribute(XPathNavigator nav)
            {
                return nav.GetAttribute(StringTable.Get(601), string.Empty);
            }

            /// <summary>
            /// Upper-cases with the invariant culture; an absent attribute stays an empty string.
            /// </summary>
            internal string ReadUpperAttribute(XPathNavigator nav)
            {
                return nav.GetAttribute(StringTable.Get(4049), string.Empty).ToUpperInvariant();
            }

            internal string PassThroughString(string value)
            {
                return value;
            }

            internal string ReadIdentifier2(XPathNavigator nav)
            {
                return nav.GetAttribute(StringTable.Get(601), string.Empty);
            }

            internal string ReadLabel(XPathNavigator nav)
            {
                return nav.GetAttribute(StringTable.Get(601), string.Empty);
            }

            internal DeviceFunction GetDeviceFunction((DeviceFunction, List<string>, List<DeviceFunctionEnabler>) entry)
            {
                return entry.Item1;
            }

            /// <summary>
            /// Reads one attribute as an int and falls back to 0: an empty or absent value gives 0,
            /// "42" gives 42, and text Convert cannot parse, such as "abc" or "3000000000", throws
            /// FormatException or OverflowException, which is caught and also gives 0.
            /// </summary>
            internal int ReadIntAttributeOrZero(XPathNavigator nav)
            {
                try
                {
                    var value = nav.GetAttribute(StringTable.Get(6467), string.Empty);
                    if (!string.IsNullOrEmpty(value))
                    {
                        return Convert.ToInt32(value);
                    }

                    return 0;
                }
                catch (Exception)
                {
                }

                return 0;
            }

            /// <summary>
            /// Takes the first node matched by each of two XPath expressions and reads the same
            /// attribute from both; if either expression matches nothing, First throws
            /// InvalidOperationException, while a missing attribute only yields an empty string.
            /// </summary>
            internal Firmware BuildFirmware(XPathNavigator nav)
            {
                return new Firmware
                {
                    ApplicationIdRdbRegister = nav.Select(StringTable.Get(6498)).OfType<XPathNavigator>().First()
                        .GetAttribute(StringTable.Get(6525), string.Empty),
                    HardwareIdRdbRegister = nav.Select(StringTable.Get(6544)).OfType<XPathNavigator>().First()
                        .GetAttribute(StringTable.Get(6525), string.Empty)
                };
            }

            /// <summary>
            /// Unlike ReadIntAttributeOrZero, the id conversion is not guarded, so an absent or
            /// non-numeric attribute throws out of this method.
            /// </summary>
            internal Hardware BuildHardware(XPathNavigator nav)
            {
                var hardware = new Hardware
                {
                    Id = Convert.ToInt32(nav.GetAttribute(StringTable.Get(4097), string.Empty))
                };
                // Select is lazy; the child nodes are read and turned into Software objects only
                // when AddRange enumerates them on the next line.
                var softwares = nav.Select(StringTable.Get(6565)).OfType<XPathNavigator>()
                    .Select(SoftwareBuilder ?? (SoftwareBuilder = Instance.BuildSoftware));
                hardware.Softwares.AddRange(softwares);
                return hardware;
            }

            /// <summary>
            /// Min and max version stay as raw attribute text, empty when absent; nothing here
            /// checks that they parse or are in order.
            /// </summary>
            internal Software BuildSoftware(XPathNavigator nav)
            {
                var software = new Software
                {
                    MinVersion = nav.GetAttribute(StringTable.Get(6582), string.Empty),
                    MaxVersion = nav.GetAttribute(StringTable.Get(6603), string.Empty)
                };
                // Each matched child contributes one string, possibly empty, to Exclude;
                // duplicates are kept.
                var excludes = nav.Select(StringTable.Get(6624)).OfType<XPathNavigator>()
                    .Select(ExcludeItemReader ?? (ExcludeItemReader = Instance.ReadExcludeItem));
                software.Exclude.AddRange(excludes);
                return software;
            }

            internal string ReadExcludeItem(XPathNavigator nav)
            {
                return nav.GetAttribute(StringTable.Get(6639), string.Empty);
            }

            /// <summary>
            /// Version.Parse needs at least major and minor parts, so "1.2.3" parses but "1" or an
            /// absent attribute throws.
            /// </summary>
            internal VersionReset BuildVersionReset(XPathNavigator nav)
            {
                var versionReset = new VersionReset
                {
                    Version = Version.Parse(nav.GetAttribute(StringTable.Get(6658), string.Empty))
                };
                // Like BuildHardware, child nodes are turned into ResetRegister objects only as
                // AddRange enumerates them.
                var resetRegisters = nav.Select(StringTable.Get(6673)).OfType<XPathNavigator>()
                    .Select(ResetRegisterBuilder ?? (ResetRegisterBuilder = Instance.BuildResetRegister));
                versionReset.ResetRegisters.AddRange(resetRegisters);
                return versionReset;
            }

            /// <summary>
            /// Group and item are copied as raw attribute text; an absent attribute becomes an
            /// empty string.
            /// </summary>
            internal ResetRegister BuildResetRegister(XPathNavigator nav)
            {
                return new ResetRegister
                {
                    Group = nav.GetAttribute(StringTable.Get(5538), string.Empty),
                    Item = nav.GetAttribute(StringTable.Get(5521), string.Empty)
                };
            }

            /// <summary>
            /// Null yields false without enumerating; otherwise Count walks the whole sequence
            /// unless it is a collection, so a lazy source is enumerated once here and again by
            /// whoever consumes it.
            /// </summary>
            internal bool HasParameterMappings(IEnumerable<LeLocParameterMapping> mappings)
            {
                return mappings != null && mappings.Count() != 0;
            }

            /// <summary>
            /// Identity selector, returning the same sequence object; the Pending and Active
            /// variants below behave the same way.
            /// </summary>
            internal IEnumerable<LeLocParameterMapping> SelectParameterMappings(IEnumerable<LeLocParameterMapping> mappings)
            {
                return mappings;
            }

            internal bool HasPendingParameterMappings(IEnumerable<LeLocParameterMapping> mappings)
            {
                return mappings != null && mappings.Count() != 0;
            }

            internal IEnumerable<LeLocParameterMapping> SelectPendingParameterMappings(IEnumerable<LeLocParameterMapping> mappings)
            {
                return mappings;
            }

            internal bool HasActiveParameterMappings(IEnumerable<LeLocParameterMapping> mappings)
            {
                return mappings != null && mappings.Count() != 0;
            }

            internal IEnumerable<LeLocParameterMapping> SelectActiveParameterMappings(IEnumerable<LeLocParameterMapping> mappings)
            {
                return mappings;
            }

            /// <summary>
            /// Flattening selector for a name-keyed group: returns the group's list itself, so
            /// callers see later changes to it.
            /// </summary>
            internal IEnumerable<LeLocParameterMapping> GetParameterMappingGroup(KeyValuePair<string, List<LeLocParameterMapping>> group)
            {
                return group.Value;
            }

            /// <summary>
            /// Same null and empty test as HasParameterMappings, applied to register mappings.
            /// </summary>
            internal bool HasRegisterMappings(IEnumerable<LeLocRegisterMapping> mappings)
            {
                return mappings != null && mappings.Count() != 0;
            }

            internal IEnumerable<LeLocRegisterMapping> SelectRegisterMappings(IEnumerable<LeLocRegisterMapping> mappings)
            {
                return mappings;
            }

            internal bool HasPendingRegisterMappings(IEnumerable<LeLocRegisterMapping> mappings)
            {
                return mappings != null && mappings.Count() != 0;
            }

            internal IEnumerable<LeLocRegisterMapping> SelectPendingRegisterMappings(IEnumerable<LeLocRegisterMapping> mappings)
            {
                return mappings;
            }

            internal bool HasActiveRegisterMappings(IEnumerable<LeLocRegisterMapping> mappings)
            {
                return mappings != null && mappings.Count() != 0;
            }

            internal IEnumerable<LeLocRegisterMapping> SelectActiveRegisterMappings(IEnumerable<LeLocRegisterMapping> mappings)
            {
                return mappings;
            }

            /// <summary>
            /// Returns the group's list itself, not a copy.
            /// </summary>
            internal IEnumerable<LeLocRegisterMapping> GetRegisterMappingGroup(KeyValuePair<string, List<LeLocRegisterMapping>> group)
            {
                return group.Value;
            }

            /// <summary>
            /// Returns the function's RegisterIds as is, for use when flattening register ids
            /// across several device functions.
            /// </summary>
            internal IEnumerable<string> GetRegisterIds(DeviceFunction deviceFunction)
            {
                return deviceFunction.RegisterIds;
            }

            /// <summary>
            /// An absent or empty attribute gives true; otherwise the result is the negation of the
            /// attribute's boolean value as read by XExtensions.ToBoolean.
            /// </summary>
            internal bool ReadEnabledFlag(XPathNavigator nav)
            {
                if (!StringEquality.StringEquals(nav.GetAttribute(StringTable.Get(6690), string.Empty), string.Empty))
                {
                    return !XExtensions.ToBoolean(nav, StringTable.Get(6690));
                }

                return true;
            }

            /// <summary>
            /// Passes the attribute text, an empty string when absent, to
            /// StringExtensions.NullIfWhiteSpace and returns its result.
            /// </summary>
            internal string ReadTrimmedAttribute(XPathNavigator nav)
            {
                return StringExtensions.NullIfWhiteSpace(nav.GetAttribute(StringTable.Get(6705), string.Empty));
            }

            /// <summary>
            /// Passes two attribute texts, each an empty string when absent, to
            /// LelocDataProvider.DisplayMask in this order.
            /// </summary>
            internal string ReadDisplayMask(XPathNavigator nav)
            {
                return LelocDataProvider.DisplayMask(
                    nav.GetAttribute(StringTable.Get(6728), string.Empty),
                    nav.GetAttribute(StringTable.Get(4180), string.Empty));
            }
        }
    }
}
