/*
 * Nested helper types of LelocDataProvider turn nodes of the provider's XPath document into model
 * objects, either as small per-node delegates or as context objects that capture the provider, a
 * language and flags. DelegateCache holds stateless readers, parsers and key selectors, and fills
 * some of its delegate fields on first use. SetupVariantFactory, TriggerItemFactory and
 * TriggerMatcher build setup variants: trigger values are parsed as unsigned numbers and paired
 * with fallback items by lookup key. ViewBuilder maps view nodes to ViewParameter objects, and
 * GroupedViewBuilder groups those by parameter group into View objects through the provider.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Xml.XPath;
using Ixnemex.Common;
using Ixnemex.Common.Functional;
using Ixnemex.Core;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
// using Ixnemex.Leloc.DataProvider.ResourceTranslation; (namespace exists in no part; nothing of it is used)
using Ixnemex.Leloc.Helpers;

namespace Ixnemex.Leloc.DataProvider
{
    public partial class LelocDataProvider
    {
        private sealed partial class DelegateCache
        {
            /// <summary>
            /// Reads the same attribute as ReadIdentifier, and returns an empty string rather than
            /// null when the attribute is absent, as XPathNavigator.GetAttribute does.
            /// </summary>
            internal string ReadPrimaryValue(XPathNavigator node)
            {
                return node.GetAttribute(StringTable.Get(4180), string.Empty);
            }

            /// <summary>
            /// Ignores the node and yields null, so a caller that needs a string reader can supply
            /// "no value".
            /// </summary>
            internal string ReadNullValue(XPathNavigator node)
            {
                return null;
            }

            /// <summary>
            /// Constant false regardless of input, usable as a fixed predicate delegate.
            /// </summary>
            internal bool IsNeverSet()
            {
                return false;
            }

            /// <summary>
            /// Reads the same attribute as ReadFallbackValue and ReadValue.
            /// </summary>
            internal string ReadSecondaryValue(XPathNavigator node)
            {
                return node.GetAttribute(StringTable.Get(601), string.Empty);
            }

            internal bool IsNotFlagged()
            {
                return false;
            }

            internal string ReadFallbackValue(XPathNavigator node)
            {
                return node.GetAttribute(StringTable.Get(601), string.Empty);
            }

            /// <summary>
            /// Uses the first attribute unless NullIfWhiteSpace turns it into null, then falls back
            /// to the common value attribute. For example, a first attribute of "  " yields the
            /// second attribute's value.
            /// </summary>
            internal string ReadValueOrFallback(XPathNavigator node)
            {
                return node.GetAttribute(StringTable.Get(6705), string.Empty).NullIfWhiteSpace()
                    ?? node.GetAttribute(StringTable.Get(601), string.Empty);
            }

            /// <summary>
            /// The display string is the attribute value run through the provider's DisplayMask,
            /// with an empty string as the second argument.
            /// </summary>
            internal string ReadMaskedDisplay(XPathNavigator node)
            {
                return LelocDataProvider.DisplayMask(node.GetAttribute(StringTable.Get(6728), string.Empty), string.Empty);
            }

            internal string ReadIdentifier(XPathNavigator node)
            {
                return node.GetAttribute(StringTable.Get(4180), string.Empty);
            }

            /// <summary>
            /// Returns 60 when the attribute equals the table entry ignoring case, otherwise 10.
            /// GetAlternatePriority tests the same attribute but returns 70 or 20, so in either
            /// case the alternate is 10 higher.
            /// </summary>
            internal int GetPriorityForSetup(XPathNavigator node)
            {
                if (string.Compare(node.GetAttribute(StringTable.Get(6430), string.Empty), StringTable.Get(6441), StringComparison.OrdinalIgnoreCase) != 0)
                {
                    return 10;
                }
                return 60;
            }

            internal int GetAlternatePriority(XPathNavigator node)
            {
                if (string.Compare(node.GetAttribute(StringTable.Get(6430), string.Empty), StringTable.Get(6441), StringComparison.OrdinalIgnoreCase) != 0)
                {
                    return 20;
                }
                return 70;
            }

            /// <summary>
            /// Returns null when the node has no matching child element. Otherwise it reads the
            /// value attribute of the first such child in document order, running the child
            /// selection a second time to get it.
            /// </summary>
            internal string ReadFirstChildValue(XPathNavigator node)
            {
                if (node.SelectChildren(StringTable.Get(6745), string.Empty).Count <= 0)
                {
                    return null;
                }
                return node.SelectChildren(StringTable.Get(6745), string.Empty)
                    .OfType<XPathNavigator>()
                    .First()
                    .GetAttribute(StringTable.Get(601), string.Empty);
            }

            /// <summary>
            /// Constant true, usable as a fixed predicate delegate.
            /// </summary>
            internal bool IsAlwaysEnabled()
            {
                return true;
            }

            internal IEnumerable<RegisterSetup> SelectRegisterSetups(SetupVariantBundleRef bundleRef)
            {
                return bundleRef.RegisterSetups;
            }

            internal string GetRegisterId(RegisterSetup registerSetup)
            {
                return registerSetup.RegisterId;
            }

            /// <summary>
            /// Reads the attribute with an empty default and passes it through ApplyExtension.Apply
            /// with the string filter.
            /// </summary>
            internal bool IsFilterMatched(XPathNavigator node)
            {
                string value = node.GetAttribute(StringTable.Get(5472), "");
                Func<string, bool> filter = StringVariantFilter;
                // On first use the filter field is set to Instance.IsZeroOrBlank, and later calls
                // reuse that delegate.
                if (filter == null)
                {
                    filter = Instance.IsZeroOrBlank;
                    StringVariantFilter = filter;
                }
                return ApplyExtension.Apply(value, filter);
            }

            /// <summary>
            /// Examples: null, "" or " " give true, and "0" or "-0" parse to 0 and give true. "5"
            /// gives false, and so does "abc", because it fails to parse.
            /// </summary>
            internal bool IsZeroOrBlank(string value)
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    return true;
                }
                int number;
                // Text that int.TryParse rejects, including values outside the int range, counts
                // as not zero.
                if (!int.TryParse(value, out number))
                {
                    return false;
                }
                return number == 0;
            }

            internal int GetSetupVariantId(LelocSetupVariant setupVariant)
            {
                return setupVariant.SetupVariantId;
            }

            /// <summary>
            /// A register counts as writable exactly when DeviceReadOnly is false.
            /// </summary>
            internal bool IsRegisterWritable(Register register)
            {
                return !register.DeviceReadOnly;
            }

            internal string GetRegisterNumericId(RegisterNumeric register)
            {
                return register.Id;
            }

            /// <summary>
            /// Joins the value attribute of the selected related node, or null when the selection
            /// finds nothing, with a separator from the table and the node's own value attribute.
            /// </summary>
            internal string ReadRegisterSetupValue(XPathNavigator node)
            {
                XPathNavigator parent = node.SelectSingleNode(StringTable.Get(1436));
                string parentName = parent == null ? null : parent.GetAttribute(StringTable.Get(601), string.Empty);
                return StringConcatThree.ConcatThree(parentName, StringTable.Get(1441), node.GetAttribute(StringTable.Get(601), string.Empty));
            }

            internal (string, XPathNavigator) BuildNumericIdPair(RegisterNumeric register, XPathNavigator node)
            {
                return (register.Id, node);
            }

            /// <summary>
            /// The fallback item's register key is two attributes joined by the same separator used
            /// in ReadRegisterSetupValue, and its value comes from a third attribute.
            /// </summary>
            internal FallbackItem CreateFallbackItem(XPathNavigator node)
            {
                return new FallbackItem(
                    StringConcatThree.ConcatThree(node.GetAttribute(StringTable.Get(5538), string.Empty), StringTable.Get(1441), node.GetAttribute(StringTable.Get(5521), string.Empty)),
                    node.GetAttribute(StringTable.Get(5711), string.Empty));
            }

            /// <summary>
            /// Examples: "12" gives 12, while "x", null or "99999999999" (too big for int) give 0.
            /// </summary>
            internal int ParseIntOrZero(string value)
            {
                int number;
                if (!int.TryParse(value, out number))
                {
                    return 0;
                }
                return number;
            }

            /// <summary>
            /// GetAttribute is given an empty default here, so the table default after ?? applies
            /// only if GetAttribute returns null.
            /// </summary>
            internal string ReadAttributeOrDefault(XPathNavigator node)
            {
                return node.GetAttribute(StringTable.Get(4097), string.Empty) ?? StringTable.Get(4812);
            }

            internal string ReadValue(XPathNavigator node)
            {
                return node.GetAttribute(StringTable.Get(601), string.Empty);
            }

            internal int GetClientViewId(ViewParameter viewParameter)
            {
                return viewParameter.ClientViewId;
            }

            internal string GetParameterGroupId(ViewParameter viewParameter)
            {
                return viewParameter.ParameterGroupId;
            }

            /// <summary>
            /// A group produced by GroupBy has at least one element, so this is false only when
            /// that first element is null.
            /// </summary>
            internal bool HasAnyParameter(IGrouping<string, ViewParameter> group)
            {
                return group.FirstOrDefault() != null;
            }

            internal string GetParameterId(ViewParameter viewParameter)
            {
                return viewParameter.ParameterId;
            }

            internal string GetExpertParameterId(Parameter parameter)
            {
                return parameter.Id;
            }

            /// <summary>
            /// The view parameter argument is ignored, and the result is the parameter's Id, as in
            /// GetExpertParameterId.
            /// </summary>
            internal string GetParameterModelId(ViewParameter viewParameter, Parameter parameter)
            {
                return parameter.Id;
            }
        }

        /// <summary>
        /// Captures the provider, language and text-id flag so that a single-argument per-node
        /// delegate can call ParseAlarmCategory with all three.
        /// </summary>
        private sealed class AlarmCategoriesContext
        {
            public LelocDataProvider Provider;
            public string languageId;
            public bool keepTextIds;

            internal AlarmCategory LoadAlarmCategory(XPathNavigator node)
            {
                return Provider.ParseAlarmCategory(languageId, keepTextIds, node);
            }
        }

        private sealed class SetupVariantFactory
        {
            public IDictionary<string, Register> registers;
            public LelocDataProvider Provider;
            public List<FallbackItem> fallbackItems;
            public IDictionary<string, List<RegisterSetup>> setupVariantBundles;

            /// <summary>
            /// Variant ids are offset by 100 from the node's index: index 0 gives 100, index 3
            /// gives 103. Trigger items come from the captured registers and fallback items, and
            /// bundle refs from the captured bundle map.
            /// </summary>
            internal LelocSetupVariant CreateSetupVariant(XPathNavigator node, int index)
            {
                return new LelocSetupVariant(
                    index + 100,
                    GetTriggerItems(registers, fallbackItems, node),
                    Provider.GetSetupVariantBundleRefs(node, setupVariantBundles));
            }
        }

        /// <summary>
        /// Holds the fallback items searched when a trigger item is built.
        /// </summary>
        private sealed class TriggerItemFactory
        {
            public IEnumerable<FallbackItem> fallbackItems;

            internal SetupVariantTriggerItem CreateTriggerItem(XPathNavigator trigger)
            {
                // The trigger is stored in a TriggerMatcher so that its MatchesRegister method can
                // be passed to FirstOrDefault as a predicate.
                var matcher = new TriggerMatcher();
                matcher.trigger = trigger;
                string rawValue = matcher.trigger.GetAttribute(StringTable.Get(6754), string.Empty);
                string text = rawValue == null ? EmptyStringHolder.Value : rawValue.Trim();
                uint? value = default;
                NullableUIntHelper.ResetUInt(ref value);
                // The trimmed attribute is parsed as a uint with invariant culture. For example, "
                // 42 " gives 42. Empty text skips parsing, and text that makes Convert.ToUInt32
                // throw, such as "abc", "-1" or "4294967296", leaves the value reset by
                // NullableUIntHelper.
                try
                {
                    if (!string.IsNullOrEmpty(text))
                    {
                        value = Convert.ToUInt32(text, CultureInfo.InvariantCulture);
                    }
                }
                catch
                {
                    NullableUIntHelper.ResetUInt(ref value);
                }
                return new SetupVariantTriggerItem(
                    BuildLookupKey(matcher.trigger),
                    matcher.trigger.GetAttribute(StringTable.Get(5711), string.Empty),
                    fallbackItems.FirstOrDefault(matcher.MatchesRegister)?.FallbackValue,
                    value);
            }
        }

        private sealed class TriggerMatcher
        {
            public XPathNavigator trigger;

            /// <summary>
            /// BuildLookupKey is recomputed from the captured trigger for each fallback item
            /// compared.
            /// </summary>
            internal bool MatchesRegister(FallbackItem fallbackItem)
            {
                return fallbackItem.RegisterId.Equals(BuildLookupKey(trigger));
            }
        }

        private sealed class BundleRefsContext
        {
            public LelocDataProvider Provider;
            public IDictionary<string, List<RegisterSetup>> setupVariantBundles;

            /// <summary>
            /// Passes the captured bundle map to the provider so that a per-node delegate needs
            /// only the node.
            /// </summary>
            internal SetupVariantBundleRef LoadBundleRef(XPathNavigator node)
            {
                return Provider.CreateBundleRef(node, setupVariantBundles);
            }

            /// <summary>
            /// Builds a bundle reference with a fixed name from the table, a generation reset by
            /// its helper, and register setups parsed from this node.
            /// </summary>
            internal SetupVariantBundleRef CreateBundleRef(XPathNavigator node)
            {
                string bundleName = StringTable.Get(6769);
                SetupVariantGeneration? generation = default;
                NullableSetupVariantGenerationHelper.ResetSetupVariantGeneration(ref generation);
                return new SetupVariantBundleRef(bundleName, generation, Provider.ParseRegisterSetups(node), EmptyStringHolder.Value);
            }
        }

        private sealed class ViewBuilder
        {
            public LelocDataProvider Provider;
            public bool keepTextIds;
            public string languageId;
            public Func<XPathNavigator, ViewParameter> ViewParameterSelector;

            /// <summary>
            /// The XPath is the table prefix, the view key and the table suffix joined together.
            /// Nodes are mapped lazily, so ReadViewParameter runs only when the result is
            /// enumerated.
            /// </summary>
            internal IEnumerable<ViewParameter> ReadViewParameters(string viewKey)
            {
                IEnumerable<XPathNavigator> nodes = Provider.document
                    .Select(StringConcatThree.ConcatThree(StringTable.Get(1960), viewKey, StringTable.Get(6786)))
                    .OfType<XPathNavigator>();
                // The selector is bound to this builder on first use, so it captures this
                // instance's language and text-id settings.
                if (ViewParameterSelector == null)
                {
                    ViewParameterSelector = ReadViewParameter;
                }
                return nodes.Select(ViewParameterSelector);
            }

            internal ViewParameter ReadViewParameter(XPathNavigator node)
            {
                string parameterId = node.GetAttribute(StringTable.Get(6837), string.Empty);
                // When the first id attribute is missing or empty, the second id attribute is used
                // instead.
                if (string.IsNullOrEmpty(parameterId))
                {
                    parameterId = node.GetAttribute(StringTable.Get(6868), string.Empty);
                }

                // The client view node is reached by applying the same single-node selection
                // twice, and its id and name attributes identify the view.
                XPathNavigator viewNode = node.SelectSingleNode(StringTable.Get(1436)).SelectSingleNode(StringTable.Get(1436));
                int clientViewId = XExtensions.ToInt(viewNode, StringTable.Get(4097)).Value;
                string clientViewName = viewNode.GetAttribute(StringTable.Get(601), string.Empty);

                // First requires at least one matching child under the node reached by one
                // selection, and the first such child supplies the group's id, name and
                // description.
                XPathNavigator groupNode = node.SelectSingleNode(StringTable.Get(1436))
                    .SelectChildren(StringTable.Get(6899), string.Empty)
                    .OfType<XPathNavigator>()
                    .First();
                string groupId = groupNode.GetAttribute(StringTable.Get(610), string.Empty);
                // With keepTextIds the raw text id is kept, otherwise it is localized for
                // languageId. A null result becomes an empty string.
                string groupName = (keepTextIds
                    ? groupNode.GetAttribute(StringTable.Get(610), string.Empty)
                    : Provider.LocalizedName(groupNode.GetAttribute(StringTable.Get(610), string.Empty), languageId)) ?? string.Empty;

                // The description stays at the holder's value unless a description text id is
                // present.
                string groupDescription = EmptyStringHolder.Value;
                string descriptionId = groupNode.GetAttribute(StringTable.Get(6910), string.Empty);
                if (!string.IsNullOrEmpty(descriptionId))
                {
                    groupDescription = keepTextIds ? descriptionId : Provider.LocalizedName(descriptionId, languageId);
                }

                // Expert stays false unless the related node carries a non-empty flag attribute,
                // which is then read as a boolean.
                bool isExpert = false;
                if (!string.IsNullOrEmpty(node.SelectSingleNode(StringTable.Get(1436)).GetAttribute(StringTable.Get(6927), string.Empty)))
                {
                    isExpert = XExtensions.ToBoolean(node.SelectSingleNode(StringTable.Get(1436)), StringTable.Get(6927));
                }

                return new ViewParameter(clientViewId, clientViewName, parameterId, groupId, groupName, groupDescription, string.Empty, isExpert);
            }

            internal ViewParameter ReadExpertParameter(XPathNavigator node)
            {
                string groupId = node.SelectSingleNode(StringTable.Get(1436)).GetAttribute(StringTable.Get(601), string.Empty);
                // The parameter id is formatted from the provider's expert prefix, the original
                // group id and the node's value attribute. Both it and the localized name are
                // computed before groupId is replaced.
                string parameterId = string.Format(StringTable.Get(6946), Provider.ExpertParameterNamePrefix, groupId, node.GetAttribute(StringTable.Get(601), string.Empty));
                string groupName = Provider.LocalizedName(groupId, languageId);
                groupId = Provider.CreateCustomExpertGroupId(groupId, parameterId);
                // When localization gives a blank name, the custom expert group id is shown
                // instead.
                groupName = !string.IsNullOrWhiteSpace(groupName) ? groupName : groupId;
                // Expert parameters always use client view id 1 with a fixed view name from the
                // table, a null description and the expert flag set.
                return new ViewParameter(1, StringTable.Get(6967), parameterId, groupId, groupName, null, string.Empty, true);
            }
        }

        private sealed class GroupedViewBuilder
        {
            public LelocDataProvider Provider;
            public IEnumerable<Parameter> parameters;

            /// <summary>
            /// The view's id and name come from the first parameter of the client-view group. Its
            /// parameters are then regrouped by ParameterGroupId and turned by the provider into an
            /// array of parameter groups.
            /// </summary>
            internal View BuildView(IGrouping<int, ViewParameter> group)
            {
                string viewId = group.First().ClientViewId.ToString();
                string viewName = group.First().ClientViewName;
                Func<ViewParameter, string> keySelector = DelegateCache.ViewParameterKeySelector;
                // The key selector is cached in a DelegateCache field on first use and reused by
                // later views.
                if (keySelector == null)
                {
                    keySelector = DelegateCache.Instance.GetParameterGroupId;
                    DelegateCache.ViewParameterKeySelector = keySelector;
                }
                return new View(viewId, viewName, Provider.BuildParameterGroups(group.GroupBy(keySelector), parameters).ToArray());
            }
        }

        private sealed partial class ParameterGroupBuilder
        {
            /// <summary>
            /// Shared context used by ParameterGroupBuilder's per-group callbacks: the provider and
            /// the parameters that groups are matched against.
            /// </summary>
            public LelocDataProvider Provider;
            public IEnumerable<Parameter> parameters;
        }
    }
}
