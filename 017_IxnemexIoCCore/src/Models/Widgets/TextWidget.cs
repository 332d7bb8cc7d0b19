using Ixnemex.Core.Models;
using Ixnemex.PageBuilder.Models.Widgets;
using System;
using System.ComponentModel;

namespace Ixnemex.IoC.Core.Models.Widgets
{
    /// <summary>
    /// Shows a parameter value as text, either as its string form or as the enum name of a numeric
    /// value.
    /// </summary>
    public class TextWidget : WidgetVisibility
    {
        private Parameter _parameter;
        private TextMeta.FromValue _fromValue;
        private string _unit;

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
                // Unit is only overwritten when the parameter has a named unit, so a previous unit
                // stays otherwise.
                if (parameter.Unit?.Name != null)
                {
                    Unit =parameter.Unit.Name;
                }

                if (_fromValue == TextMeta.FromValue.Text)
                {
                    Text = _bindToUserValue ? parameter.UserValueAsString : parameter.ActualValueAsString;
                }
                else if (_fromValue == TextMeta.FromValue.Enum)
                {
                    // Enum mode expects the sender to be a ParameterNumeric with an Enum; names
                    // are always taken in the NB language.
                    var value_numeric = sender as ParameterNumeric;
                    if (_bindToUserValue)
                    {
                        // With no value present the previous text is kept rather than cleared.
                        if (value_numeric.UserValue.HasValue)
                        {
                            Text = value_numeric.Enum.GetName(value_numeric.UserValue.Value, ValueParam.Language.NB);
                        }
                    }
                    else
                    {
                        if (value_numeric.ActualValue.HasValue)
                        {
                            Text = value_numeric.Enum.GetName(value_numeric.ActualValue.Value, ValueParam.Language.NB);
                        }
                    }
                }    
            }
        }
    }
}
