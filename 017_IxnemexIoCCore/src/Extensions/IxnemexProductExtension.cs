// using Ixnemex.Core.Extensions; (namespace declared nowhere in the suite; nothing from it is used)
using Ixnemex.Core.Models;
// using Ixnemex.PageBuilder.Extensions; (namespace declared nowhere in the suite; nothing from it is used)
using Ixnemex.PageBuilder.Models.Widgets;
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.IoC.Core.Models;
using Ixnemex.IoC.Core.Models.Widgets;

namespace Ixnemex.IoC.Core.Extensions
{
    public static class IxnemexProductExtension
    {
        /// <summary>
        /// Only top-level PageMeta items become pages, and any other top-level item is skipped.
        /// Each page's direct child metas go through WidgetFactory.CreateWidget, which recurses
        /// into container children itself. Children for which it returns null (an unmatched meta
        /// type or template) are left out, and pages keep the order of ItemMetas.
        /// </summary>
        public static List<PageWidget> ToPageWidgets(this WidgetConfiguration self, IDevice device, bool bindToUserValue = false)
        {
            var pageWidgets = new List<PageWidget>();
            foreach (var item in self.ItemMetas)
            {
                if (item is PageMeta page)
                {
                    var pageWidget = new PageWidget(device, page, bindToUserValue);
                    
                    foreach (var m in item.ItemMetas)
                    {
                        var childWidget = WidgetFactory.CreateWidget(device, m, bindToUserValue);
                        if (childWidget != null)
                        {
                            pageWidget.AddWidget(childWidget);
                        }
                    }
                    pageWidgets.Add(pageWidget);
                }
            }
            return pageWidgets;
        }

        /// <summary>
        /// Wraps the page list in a GeneralWidget that takes the device's Id and Name, passing
        /// bindToUserValue on to every page and child widget.
        /// </summary>
        public static GeneralWidget ToMobilePageWidget(this WidgetConfiguration self, IDevice device, bool bindToUserValue = false)
        {
            var mobileWidget = new GeneralWidget(device.Id, device.Name, "");
            mobileWidget.PageWidgets = self.ToPageWidgets(device, bindToUserValue);
            return mobileWidget;
        }

        /// <summary>
        /// Replaces TextResources with a fresh dictionary filled from the first resource set whose
        /// Type equals the widget's ConfigurationType, so with no such set the result is empty.
        /// Each key takes its entry for the requested language, otherwise its "NA" entry.
        /// </summary>
        public static GeneralWidget IncludeLocalizedResources(this GeneralWidget self, Device device, string language)
        {
            var resources = device.TextResources.FirstOrDefault(tr => tr.Type == self.ConfigurationType)?.TextResources;
            self.TextResources = new Dictionary<string, string>();
            foreach (var item in resources ?? new Dictionary<string, Dictionary<string, string>>())
            {
                if (item.Value.ContainsKey(language))
                {
                    var l = item.Value[language];
                    self.TextResources.Add(item.Key, l);
                }
                else
                {
                    // A key with neither the requested language nor an "NA" entry makes this
                    // indexer throw KeyNotFoundException. Example: {"en": "Start", "NA": "Go"}
                    // with language "de" yields "Go".
                    self.TextResources.Add(item.Key, item.Value["NA"]);
                }
            }
            return self;
        }

        /// <summary>
        /// Demo strings go only to a ParameterText and demo doubles only to a ParameterNumeric with
        /// the same Id, taking the first match by Id. Ids with no parameter, or whose first match
        /// is of the other kind, are ignored.
        /// </summary>
        public static void AddDemoValuesToDemoDevice(this GeneralWidget self, List<Parameter> parameters)
        {
            foreach (var keyValue in self.DemoValuesString)
            {
                if (parameters.FirstOrDefault(p => p.Id == keyValue.Key) is ParameterText param)
                {
                    param.ActualValue = keyValue.Value;
                }
            }

            foreach (var keyValue in self.DemoValuesDouble)
            {
                if (parameters.FirstOrDefault(p => p.Id == keyValue.Key) is ParameterNumeric param)
                {
                    param.ActualValue = keyValue.Value;
                }
            }
        }
    }
}
