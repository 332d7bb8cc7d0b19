/*
 * Builds a page from its PageMeta and picks the page's condition value and icon from the
 * parameters its background conditions name. The constructor resolves the condition parameter ids
 * against the device, subscribes to each parameter's change events and runs the handler once per
 * parameter, so the first result exists before any change arrives. The handler walks the
 * conditions in order and keeps only the first valid one. Dispose removes the subscriptions that
 * the constructor added. Child widgets are held in a plain list that callers fill through
 * AddWidget or the Widgets setter.
 */
#nullable disable

using Ixnemex.Core.Models;
using Ixnemex.PageBuilder.Models.Widgets;
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.IoC.Core.Models.Widgets;

namespace Ixnemex.IoC.Core.Models
{
    public class PageWidget : WidgetVisibility, IWidgetContainer
    {
        /// <summary>
        /// Only the first BackgroundSourceMeta in the item metas is used; when there is none, no
        /// condition parameters are resolved, so the handler that reads this field is never
        /// subscribed.
        /// </summary>
        private BackgroundSourceMeta _backgroundSourceMeta;
        private readonly ViewId _viewId;
        private readonly string _captionKey;
        private bool _isSwipePage;
        private List<Parameter> _conditionParameters = new List<Parameter>();
        private List<Widget> _widgets = new List<Widget>();
        private ValueParam _conditionValue;

        public PageWidget(IDevice device, PageMeta meta, bool bindToUserValue = false)
            : base(device, meta, null, bindToUserValue)
        {
            _backgroundSourceMeta =
                meta.ItemMetas.FirstOrDefault(im => im is BackgroundSourceMeta)
                    as BackgroundSourceMeta;
            // If ViewId does not parse as a ViewId name, _viewId keeps the enum's default value.
            if (Enum.TryParse(meta.ViewId, out ViewId viewId))
            {
                _viewId = viewId;
            }

            _captionKey = meta.CaptionKey;
            IsSwipePage = meta.IsSwipePage;

            if (_backgroundSourceMeta != null)
            {
                BackgroundSourceName = _backgroundSourceMeta.SourceName;

                if (Enum.TryParse(_backgroundSourceMeta.VerticalOrientation, out VerticalOrientation vOrientation))
                {
                    VerticalOrientation = vOrientation;
                }

                // The SortedSet removes duplicate ids, so a parameter named by several conditions
                // is resolved and subscribed only once.
                SortedSet<string> conditions = new SortedSet<string>();
                if (_backgroundSourceMeta.Conditions.Any(condition => condition.ParamProperty != null))
                {
                    foreach (var item in _backgroundSourceMeta.Conditions.Where(c => !string.IsNullOrEmpty(c.ParamProperty)).Select(c => c.ParamProperty))
                    {
                        conditions.Add(item);
                    }
                }
                foreach (var item in conditions)
                {
                    var model = device.Parameters.FirstOrDefault(p => p.Id == item);
                    if (model == null)
                    {
                        // An unknown id fails construction here, before any handler has been
                        // attached.
                        throw new ArgumentException($"{nameof(device.Parameters)} does not contain any model with the id {item}");
                    }
                    else
                    {
                        _conditionParameters.Add(model);
                    }
                }
            }

            foreach (Parameter parameter in _conditionParameters)
            {
                parameter.PropertyChanged += Parameter_PropertyChanged;
                // The event name passed matches the bind mode, so the handler's filter accepts
                // this call and computes the starting ConditionValue and IconName.
                Parameter_PropertyChanged(parameter, new System.ComponentModel.PropertyChangedEventArgs(_bindToUserValue ? nameof(Parameter.UserValueAsString) : nameof(Parameter.ActualValueAsString)));
            }
        }

        public List<Widget> Widgets { get => _widgets; set => _widgets = value; }

        public ValueParam ConditionValue { get => _conditionValue; internal set => _conditionValue = value; }
        public ViewId ViewId { get => _viewId; }
        public string CaptionKey { get => _captionKey; }
        public bool IsSwipePage { get => _isSwipePage; set => _isSwipePage = value; }

        public void AddWidget(Widget widget)
        {
            Widgets.Add(widget);
        }

        /// <summary>
        /// Returns the live list, not a copy, so changes made through it affect this page.
        /// </summary>
        public IEnumerable<Widget> GetWidgets()
        {
            return Widgets;
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribes the same parameters the constructor subscribed; without this, the
            // parameters would keep this page reachable and keep calling its handler.
            foreach (Parameter parameter in _conditionParameters)
            {
                parameter.PropertyChanged -= Parameter_PropertyChanged;
            }
            base.Dispose(disposing);
        }

        private void Parameter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only the value property for the current bind mode triggers a new evaluation; other
            // property changes are ignored.
            if ((!_bindToUserValue && e.PropertyName == nameof(Parameter.ActualValueAsString))
                || (_bindToUserValue && e.PropertyName == nameof(Parameter.UserValueAsString)))
            {
                Parameter param = sender as Parameter;
                for (int i = 0; i < _backgroundSourceMeta.Conditions.Count; i++)
                {
                    //sequential loop for getting only the first condition fulfilled
                    (bool IsConditionValid, ValueParam ValueToUse) conditionAndValue = (false, null);
                    ConditionMeta conditionMeta = _backgroundSourceMeta.Conditions[i];
                    // A condition tied to another parameter is skipped, and a condition with no
                    // ParamProperty is tested against whichever parameter changed. For example,
                    // with conditions [A on "p1", B unbound, C on "p2"], a change on "p2" skips A
                    // and tests B; if B is valid, C is never reached.
                    if (!string.IsNullOrEmpty(conditionMeta.ParamProperty))
                    {
                        if (conditionMeta.ParamProperty.Equals(param.Id) )
                        {
                            conditionAndValue = TestCondition(param, conditionMeta);
                        }
                    }
                    else
                    {
                        conditionAndValue = TestCondition(param, conditionMeta);
                    }
                    // If no condition is valid, ConditionValue and IconName keep their earlier
                    // values.
                    if (conditionAndValue.IsConditionValid)
                    {
                        ConditionValue = conditionAndValue.ValueToUse;
                        // Only image conditions change IconName; other conditions update
                        // ConditionValue alone and then stop the loop.
                        if (conditionMeta is Ixnemex.PageBuilder.Models.Widgets.ConditionMetaImage conditionMetaImage)
                        {
                            IconName = conditionMetaImage.ImageName;
                            return;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
        }
    }
}
