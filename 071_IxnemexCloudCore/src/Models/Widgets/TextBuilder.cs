/*
 * Records where a widget's text comes from. Build then turns that choice into a TextMeta, adds it
 * to the parent builder and returns the parent, so chaining continues there.
 */
using System;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    public class TextBuilder<T> where T : IBuilder
    {
        private T _wb;
        private string _textKey;
        private bool _fromParameter;
        private bool _fromToggle;

        public TextBuilder(T wb)
        {
            _wb = wb;
        }

        public TextBuilder<T> FromTextKey(string textKey)
        {
            _textKey = textKey;
            return this;
        }

        public TextBuilder<T> FromParameterValue()
        {
            _fromParameter = true;
            return this;
        }

        public TextBuilder<T> FromToggleValue()
        {
            _fromToggle = true;
            return this;

        }

        /// <summary>
        /// The choices are checked in the order parameter, toggle, text key. For example,
        /// FromTextKey("k").FromParameterValue() yields ParameterValue and drops the key. If
        /// nothing is set, or the key is null or empty, Build throws.
        /// </summary>
        public T Build()
        {
            var metaTag = new TextMeta();
            if (_fromParameter)
                metaTag.FromParam(TextMeta.FromValue.ParameterValue);
            else if (_fromToggle)
                metaTag.FromParam(TextMeta.FromValue.ParameterToggle);
            else if (!string.IsNullOrEmpty(_textKey))
            {
                metaTag.FromParam(TextMeta.FromValue.TextKey);
                metaTag.TextKey = _textKey;
            }
            else
            {
                throw new ArgumentException("Missing either FromTextKey, FromParameterValue or FromToggleValue");
            }
            _wb.Add(metaTag);
            return _wb;
        }
    }
}
