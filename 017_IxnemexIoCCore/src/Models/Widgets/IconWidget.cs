/*
 * Drives an icon from device parameters. The constructor reads the first ImageMeta's image name
 * and base rotation. It collects parameter ids from ParamsNotify and from condition ParamProperty
 * values, resolves each id to a device parameter, subscribes to it and evaluates it once. On each
 * value change the image conditions are scanned in order. The first condition that is met sets the
 * icon name, rotation or color, along with the value it matched. Dispose removes the
 * subscriptions.
 */
using Ixnemex.Core;
using Ixnemex.Core.Models;
using Ixnemex.PageBuilder.Models.Widgets;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Ixnemex.IoC.Core.Models.Widgets
{
    public class IconWidget : WidgetVisibility
    {
        private ImageMeta _imageMeta;
        /// <summary>
        /// Base rotation from the ImageMeta. _cRotation holds the condition-driven part that
        /// Rotation adds on top.
        /// </summary>
        private float _wRotation;
        private float _cRotation;
        private string _cColor;
        private ValueParam _cValue;
        private List<Parameter> _params = new List<Parameter>();

        public IconWidget(IDevice device, WidgetMeta meta, bool bindToUserValue = false) : base(device, meta, meta.ParamsNotify.FirstOrDefault(), bindToUserValue)
        {
            Visible = true;
            // At least one ImageMeta must exist; the first ImageMeta among the item metas is
            // what gets cast below.
            if (!meta.ItemMetas.Any(m => m is ImageMeta))
            {
                throw new ArgumentException("No ImageMeta for IconWidget");
            }
            // GroupOnIconName comes from the first WidgetGroupInfoMeta. IconGroupWidget counts
            // members whose current IconName equals it.
            if(meta.ItemMetas.Any(m => m is WidgetGroupInfoMeta))
            {
                SupportGrouping = true;
                GroupOnIconName = (meta.ItemMetas.First(m => m is WidgetGroupInfoMeta) as WidgetGroupInfoMeta).GroupInfoOnIconName;
            }

            // The set drops duplicates, so a parameter named both in ParamsNotify and in a
            // condition is subscribed once. It also fixes the sorted order in which the initial
            // evaluations run.
            var paramIds = new SortedSet<string>(meta.ParamsNotify);

            _imageMeta = meta.ItemMetas.First(m => m is ImageMeta) as ImageMeta;
            if (!string.IsNullOrEmpty(_imageMeta.ImageName))
            {
                IconName = _imageMeta.ImageName;
            }

            _wRotation = _imageMeta.InitialRotation;
            // Condition parameter ids are added only when at least one condition is an image,
            // rotation or color condition.
            if (_imageMeta.Conditions.Any(c => c is ConditionMetaImage || c is ConditionMetaRotation || c is ConditionMetaColor))
            {
                // Conditions without a ParamProperty add no id here; they are tested against
                // whichever parameter changes.
                foreach (var item in _imageMeta.Conditions.Select(m => m.ParamProperty).Where(p => !string.IsNullOrEmpty(p)))
                {
                    paramIds.Add(item);
                }
            }

            foreach (var item in paramIds)
            {
                // All ids are resolved before any handler is attached. A missing id therefore
                // throws ArgumentException without leaving subscriptions behind.
                var param = device.Parameters.FirstOrDefault(d => d.Id == item);
                if (param == null)
                {
                    throw new ArgumentException($"No parameter found for {item}");
                }
                _params.Add(param);
            }

            foreach (var p in _params)
            {
                p.PropertyChanged += OnParamPropertyChanged;
                // Each parameter is evaluated once as it is subscribed. A condition met for a
                // later parameter overwrites what an earlier one set.
                OnParamPropertyChanged(p, new PropertyChangedEventArgs(_bindToUserValue ? nameof(Parameter.UserValueAsString) : nameof(Parameter.ActualValueAsString)));
            }
        }

        /// <summary>
        /// The getter returns base plus condition rotation, while the setter stores and compares
        /// only the condition part. For example, InitialRotation 90 and a condition rotation of 45
        /// give 135. Setting 45 again raises no notification.
        /// </summary>
        public float Rotation { 
            get
            {
                return _cRotation + _wRotation;
            }
            set
            {
                if (_cRotation != value)
                {
                    _cRotation = value;
                    base.OnPropertyChanged(nameof(Rotation));
                }
            }
        }

        public string Color { 
            get
            {
                return _cColor;
            }
            set
            {
                if (!string.Equals(_cColor, value))
                {
                    _cColor = value;
                    base.OnPropertyChanged(nameof(Color));
                }
            }
        }

        /// <summary>
        /// Set without a change notification, and only when a condition is met.
        /// </summary>
        public ValueParam ConditionValue { get => _cValue; internal set => _cValue = value; }

        protected override void Dispose(bool disposing)
        {
            foreach (var p in _params)
            {
                p.PropertyChanged -= OnParamPropertyChanged;
            }
            base.Dispose(disposing);
        }

        private void OnParamPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the value property chosen by _bindToUserValue triggers evaluation; other
            // property changes are ignored.
            if ((!_bindToUserValue && e.PropertyName == nameof(Parameter.ActualValueAsString)) ||
                (_bindToUserValue && e.PropertyName == nameof(Parameter.UserValueAsString)))
            {
                var parameter = sender as Parameter;
                // The first met condition wins and ends the scan, even if it is none of the three
                // known types. With conditions [rotation on A, image on B], a change of B skips
                // the rotation because its ParamProperty differs, then tests the image.
                for (int i = 0; i < _imageMeta.Conditions.Count; ++i)
                {
                    bool conditionMet = false;
                    ValueParam conditionValue = null;
                    var condition = _imageMeta.Conditions[i];
                    if (!string.IsNullOrEmpty(condition.ParamProperty))
                    {
                        if (condition.ParamProperty.Equals(parameter.Id))
                        {
                            (var result, var condition_value) = TestCondition(parameter, condition);
                            conditionMet = result;
                            conditionValue = condition_value;
                        }
                    }
                    else
                    {
                        // Has no parameter, test directly on parameter
                        (var result, var condition_value) = TestCondition(parameter, condition);
                        conditionMet = result;
                        conditionValue = condition_value;
                    }

                    // When no condition is met, IconName, Rotation and Color keep their previous
                    // values.
                    if (conditionMet)
                    {
                        ConditionValue = conditionValue;
                        if (condition is ConditionMetaImage img)
                        {
                            IconName = img.ImageName;
                            break;
                        }

                        if (condition is ConditionMetaRotation rotation)
                        {
                            Rotation = rotation.Rotation;
                            break;
                        }

                        if (condition is ConditionMetaColor color)
                        {
                            Color = color.Color;
                            break;
                        }
                        break; // Only process condition if object match
                    }
                }          
            }
        }

    }
}
