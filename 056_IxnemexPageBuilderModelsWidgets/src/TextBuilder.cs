/*
 * Fluent sub-builder that picks one text source and, on Build, adds a TextMeta to the parent
 * builder before handing the parent back for further chaining.
 */
using System;

namespace Ixnemex.PageBuilder.Models.Widgets
{
    public class TextBuilder<T> where T : IBuilder
    {
        private readonly T _wb;
        private String _textKey;
        private bool _fromValue;
        private bool _fromToggle;

        public TextBuilder(T wb)
        {
            _wb = wb;
        }

        public TextBuilder<T> FromTextKey(String textKey)
        {
            // Null throws at once; an empty string is accepted here and then rejected in Build.
            _textKey = textKey ?? throw new ArgumentException("Either pass a text key or use FromParameterValue.");
            return this;
        }

        public TextBuilder<T> FromParameterValue()
        {
            _fromValue = true;
            return this;
        }

        public TextBuilder<T> FromToggleValue()
        {
            _fromToggle = true;
            return this;
        }

        public T Build()
        {
            TextMeta textMeta = new TextMeta();
            // Order decides the source when several were set: FromParameterValue beats
            // FromToggleValue, which beats a text key. For example,
            // FromTextKey("title").FromToggleValue() builds a ParameterToggle TextMeta and never
            // sets TextKey.
            if (_fromValue)
                textMeta.FromParam(TextMeta.FromValue.ParameterValue);
            else if (_fromToggle)
                textMeta.FromParam(TextMeta.FromValue.ParameterToggle);
            else if (!String.IsNullOrEmpty(_textKey))
            {
                textMeta.FromParam(TextMeta.FromValue.TextKey);
                textMeta.TextKey = _textKey;
            }
            else throw new ArgumentException("Either pass a text key or select FromParameterValue.");
            // Returning the parent lets a chain like WithText().FromTextKey(k).Build() carry on
            // with further calls on the widget.
            _wb.Add(textMeta);
            return _wb;
        }
    }
}
