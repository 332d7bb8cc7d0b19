/*
 * Builds widget trees from item metadata and keeps a visibility widget's Visible flag in step with
 * device parameter changes. CreateWidget picks a widget by meta type and, for WidgetMeta, by
 * template. It then attaches action features from the meta's direct children and, when the widget
 * is a container, recurses to build child widgets. WidgetVisibility subscribes to PropertyChanged
 * on its notify parameter and on every parameter its conditions name, and re-evaluates the
 * conditions when the watched value property changes. Dispose removes those subscriptions.
 * bindToUserValue chooses whether UserValue or ActualValue is watched and compared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.PageBuilder.Models.Widgets;
using Ixnemex.Core.Models;

namespace Ixnemex.IoC.Core.Models.Widgets
{
    public class WidgetFactory
    {

        public WidgetFactory()
        {
        }

        /// <summary>
        /// Returns null for a WidgetMeta whose template is none of the five listed, or for a meta
        /// of any other type. A null result skips both feature and child creation.
        /// </summary>
        public static Widget CreateWidget(IDevice device, ItemMeta meta, bool bindToUserValue = false)
        {
            Widget widget = null;

            // Create primary widget
            if (meta as WidgetMeta is { } widgetMeta)
            {
                if ("text".Equals(meta.Template))
                {
                    widget = new TextWidget(device, widgetMeta, bindToUserValue);
                }
                else if ("text-key".Equals(meta.Template))
                {
                    widget = new TextKeyWidget(device, widgetMeta, bindToUserValue);
                }
                else if ("icon".Equals(meta.Template))
                {
                    widget = new IconWidget(device, widgetMeta, bindToUserValue);
                }
                else if ("visibility".Equals(meta.Template))
                {
                    // The notify parameter is the first ParamsNotify id, or null when that list is
                    // null or empty, in which case only condition parameters are watched.
                    widget = new WidgetVisibility(device, widgetMeta, widgetMeta.ParamsNotify?.FirstOrDefault(), bindToUserValue);
                }
                else if ("alarm-info".Equals(meta.Template))
                {
                    widget = new AlarmInfoWidget(device, widgetMeta, bindToUserValue);
                }
            }
            else if (meta as PageMeta is { } pageMeta)
            {
                widget = new PageWidget(device, pageMeta, bindToUserValue);
            }
            else if (meta as ContainerMeta is { } pageJointMeta)
            {
                widget = new WidgetContainer(pageJointMeta);
            }

            // Create features
            if (widget is object)
            {
                // Actions
                foreach (var m in meta.ItemMetas)
                {
                    if (m as ActionMeta is { } action)
                    {
                        var feature = new WidgetActionFeature(action);
                        widget.WidgetFeatures.Add(feature);
                    }
                }

                // Children
                if (widget as IWidgetContainer is { } widgetContainer)
                {
                    // Every child meta, ActionMeta items included, is offered to CreateWidget, and
                    // those that yield null are skipped.
                    foreach (var m in meta.ItemMetas)
                    {
                        var childWidget = CreateWidget(device, m, bindToUserValue);
                        if (childWidget != null)
                        {
                            widgetContainer.AddWidget(childWidget);
                        }
                    }
                }
            }

            return widget;
        }

        /// <summary>
        /// The first widget's template decides the group type for the whole sequence. First throws
        /// InvalidOperationException on an empty sequence, and any template other than "text" or
        /// "icon" returns null.
        /// </summary>
        public static Widget CreateGroupWidget(IEnumerable<Widget> widgets)
        {
            if ("text".Equals(widgets.First().Template))
            {
                return new TextGroupWidget(widgets);
            }
            if ("icon".Equals(widgets.First().Template))
            {
                return new IconGroupWidget(widgets);
            }
            return null;
        }
    }

    public class WidgetVisibility : Widget
    {
        private Parameter? paramInUse;
        // Dispose
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (paramInUse is object)
            {
                paramInUse.PropertyChanged -= Param_PropertyChanged;
            }

            foreach (var item in Params)
            {
                item.PropertyChanged -= Param_PropertyChanged;
            }
        }

        /// <summary>
        /// Condition parameters, kept to one entry per Id by the constructor.
        /// </summary>
        List<Parameter?> Params = new List<Parameter?>();
        VisibilityMeta? meta;
        protected readonly bool _bindToUserValue;
        /// <summary>
        /// Other property changes are ignored. Conditions are tried in order, and the first that
        /// passes ends the loop; if none passes, Visible keeps its previous value.
        /// </summary>
        private void Param_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if ((!_bindToUserValue && e.PropertyName == "ActualValue") ||
                 (_bindToUserValue && e.PropertyName == "UserValue"))
            {
                var param = sender as Parameter;

                foreach (var item in meta?.Conditions ?? new List<ConditionMeta>())
                {
                    (bool, ValueParam) test = (false, null);
                    // With condition parameters present, only conditions naming the sender are
                    // tested. With none found, every condition is tested against the sender, which
                    // can then only be the notify parameter.
                    if (Params.Count > 0)
                    {
                        if (param.Id == item.ParamProperty)
                        {
                            test = TestCondition(param, item);
                        }
                    }
                    else
                    {
                        test = TestCondition(param, item);
                    }
                    if (test.Item1)
                    {
                        if (item is ConditionMetaVisible visMeta)
                        {
                            Visible = visMeta.VisibleProperty;
                        }
                        // Example: c1 (p1 Greater 10, visible true) and c2 (p1 LessEqual 10,
                        // visible false). When p1 changes to 12, c1 passes, Visible becomes true
                        // and c2 is never tested. A passing condition that is not
                        // ConditionMetaVisible stops the loop without changing Visible.
                        break;
                    }
                }
            }
        }

        public WidgetVisibility(IDevice device, ItemMeta meta, string?
            paramId, bool bindToUserValue = false)
            : base(meta.Name, meta.Name, meta.Description)
        {
            if (paramId is object)
            {
                paramInUse = device.Parameters.FirstOrDefault(p => p.Id == paramId);
                if (paramInUse is object)
                {
                    paramInUse.PropertyChanged += Param_PropertyChanged;
                }
            }

            // The visibility conditions are the widget's VisibilityMeta item.
            this.meta = meta as VisibilityMeta ?? meta.ItemMetas.OfType<VisibilityMeta>().FirstOrDefault();
            _bindToUserValue = bindToUserValue;
            foreach (var item in this.meta?.Conditions ?? new List<ConditionMeta>())
            {
                if (Params.Any(p => p.Id == item.ParamProperty))
                {
                    continue;
                }
                var p = device.Parameters.FirstOrDefault(p => p.Id == item.ParamProperty);
                if (p is object)
                {
                    p.PropertyChanged += Param_PropertyChanged;
                    Params.Add(p);
                }
            }
        }

        /// <summary>
        /// A condition with no operators always passes. Operators are tried in order and the first
        /// true result is returned, so they combine as OR; otherwise the result of the last
        /// operator that set test is returned.
        /// </summary>
        protected (bool, ValueParam?) TestCondition(Parameter? parm, ConditionMeta item)
        {
            double? value = null;
            (bool, ValueParam?) test = (false, null);

            if (item.Operators.Count == 0)
            {
                return (true, null);
            }

            if (parm is ParameterNumeric numeric)
            {
                value = _bindToUserValue ? numeric.UserValue : numeric.ActualValue;
            }

            // Example: operators Less 0 then Greater 100 with value 150. Less gives false, then
            // Greater gives true, so the returned pair carries the operand 100.
            foreach (var oper in item.Operators)
            {

                switch (oper.ConditionOperand)
                {
                    case ConditionOperatorMeta.Operand.Equal:
                        if (parm is ParameterNumeric)
                        {
                            test = (value == oper.Value, oper.Value);
                        }
                        else
                        {
                            // For a non-numeric parameter only Equal is evaluated, as a string
                            // comparison; the other operators leave test unchanged.
                            if (_bindToUserValue)
                            {
                                test = ((parm as ParameterText)?.UserValue == (string)oper.Value, oper.Value);
                            }
                            else
                            {
                                test = ((string)(object)parm.GetActualValue() == (string)oper.Value, oper.Value);
                            }
                        }

                        break;
                    case ConditionOperatorMeta.Operand.Less:
                        if (parm is ParameterNumeric)
                        {
                            test = (value < oper.Value, oper.Value);
                        }
                        break;
                    case ConditionOperatorMeta.Operand.Greater:
                        if (parm is ParameterNumeric)
                        {
                            test = (value > oper.Value, oper.Value);
                        }
                        break;
                    case ConditionOperatorMeta.Operand.NotEqual:
                        if (parm is ParameterNumeric)
                        {
                            test = (value != oper.Value, oper.Value);
                        }
                        break;
                    case ConditionOperatorMeta.Operand.LessEqual:
                        if (parm is ParameterNumeric)
                        {
                            test = (value <= oper.Value, oper.Value);
                        }
                        break;
                    case ConditionOperatorMeta.Operand.GreaterEqual:
                        if (parm is ParameterNumeric)
                        {
                            test = (value >= oper.Value, oper.Value);
                        }
                        break;
                    default:
                        break;
                }

                if (test.Item1)
                {
                    break;
                }

            }
            return test;
        }
    }
}
