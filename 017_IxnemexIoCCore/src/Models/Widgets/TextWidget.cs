/*
 * Shows a device parameter as text: either its value string or, in toggle mode, the enum name of
 * its numeric value. The constructor picks the mode from the first TextMeta, resolves the first
 * ParamsNotify id to a device parameter, subscribes to it and renders the value once. Changes to
 * the bound value re-render the text, and Dispose unsubscribes.
 */
using Ixnemex.Core.Models;
using Ixnemex.PageBuilder.Models.Widgets;
using System;
using System.ComponentModel;
using System.Linq;

namespace Ixnemex.IoC.Core.Models.Widgets
{
    public class TextWidget : WidgetVisibility
    {
        private Parameter _parameter;
        private TextMeta.FromValue _fromValue;
        private string _unit;

        /// <summary>
        /// Plain field access with no change notification. It is filled from the parameter's unit
        /// name on each value change.
        /// </summary>
        public string Unit { 
            get
            {
                return _unit;
            }
            set
            {
                _unit = value; 
            }
        }

        public TextWidget(IDevice device, WidgetMeta meta, bool bindToUserValue = false) : base(device, meta, meta.ParamsNotify.FirstOrDefault(), bindToUserValue)
        {
            Visible = true;
            // The first TextMeta tells whether the text is the parameter value or its enum name.
            var item = meta.ItemMetas.OfType<TextMeta>().FirstOrDefault();
            if (item == null)
            {
                throw new ArgumentException($"No Textmeta for widget Text");
            }
            _fromValue = item.ParamProperty;

            // Only the first ParamsNotify id is used. If no device parameter has that id,
            // construction throws ArgumentException.
            _parameter = device.Parameters.FirstOrDefault(p => p.Id == meta.ParamsNotify.FirstOrDefault());
            if (_parameter == null)
            {
                throw new ArgumentException($"No parameter found for {meta.ParamsNotify.FirstOrDefault()}");
            }
            _parameter.PropertyChanged += OnParamPropertyChanged;
            // The current value is shown at once, before the first change notification.
            OnParamPropertyChanged(_parameter, new PropertyChangedEventArgs(_bindToUserValue ? nameof(Parameter.UserValueAsString) : nameof(Parameter.ActualValueAsString)));
        }

        protected override void Dispose(bool disposing)
        {
            _parameter.PropertyChanged -= OnParamPropertyChanged;
            base.Dispose(disposing);
        }

        private void OnParamPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if ((!_bindToUserValue && e.PropertyName == nameof(Parameter.ActualValueAsString)) ||
                (_bindToUserValue && e.PropertyName == nameof(Parameter.UserValueAsString)))
            {
                var parameter = sender as Parameter;
                // The unit is overwritten only when the parameter has a unit name; otherwise the
                // previous unit stays.
                if (parameter.Unit?.Name != null)
                {
                    Unit =parameter.Unit.Name;
                }

                // Modes other than ParameterValue and ParameterToggle leave Text unchanged.
                if (_fromValue == TextMeta.FromValue.ParameterValue)
                {
                    Text = _bindToUserValue ? parameter.UserValueAsString : parameter.ActualValueAsString;
                }
                else if (_fromValue == TextMeta.FromValue.ParameterToggle)
                {
                    // Toggle mode treats the sender as ParameterNumeric and looks up the enum name
                    // of the bound value using its DisplayFormat. When that value is empty, Text
                    // keeps its previous content.
                    var value_numeric = sender as ParameterNumeric;
                    if (_bindToUserValue)
                    {
                        if (value_numeric.UserValue.HasValue)
                        {
                            Text = value_numeric.Enum.GetName(value_numeric.UserValue.Value, value_numeric.DisplayFormat);
                        }
                    }
                    else
                    {
                        if (value_numeric.ActualValue.HasValue)
                        {
                            Text = value_numeric.Enum.GetName(value_numeric.ActualValue.Value, value_numeric.DisplayFormat);
                        }
                    }
                }    
            }
        }
    }
}
