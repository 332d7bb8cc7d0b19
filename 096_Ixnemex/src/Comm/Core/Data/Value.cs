/*
 * Holds one typed data value whose content is converted with Convert.ChangeType to the Type of its
 * ValueInfo. A timestamp records when the value was built, or the time passed to UpdateContent.
 * Subclasses supply the byte encoding and decoding, and the base class offers string and double
 * views of the content.
 */
using Ixnemex.Common.Functional;
using System;

namespace Ixnemex.Comm.Core.Data
{
    public abstract class Value
    {
        private object _content;
        private ValueInfo _information;

        public abstract void Decode(byte[] data, ref int index);
        public abstract byte[] Encode();

        public DateTime TimeStamp { get; private set; }

        /// <summary>
        /// Returns the argument unchanged when it is the very object already held; any other object
        /// is passed to the ValueInfo to adjust.
        /// </summary>
        public virtual object AdjustContent(object content)
            => Content == content ? content : Information.AdjustContent(content);

        public object Content
        {
            get
            {
                return _content;
            }

            protected set
            {
                // This is a reference comparison, so only the identical object skips conversion,
                // and null stays null. A null _content equals null, so the parameterless
                // constructor stores no content and never reads Information.
                if (value != _content)
                {
                    try
                    {
                        // Converts the value to the info type. A null value skips the conversion.
                        value = value != null ? Convert.ChangeType(value, Information.Type) : null;
                    }
                    catch
                    {
                        throw new CommunicationException($"Content value type mismatch (Expected value type '{Information.Type}')");
                    }

                    _content = value;
                }
            }
        }

        public ValueInfo Information
        {
            get
            {
                // Both the info and its Type are required. A Value built without info throws here
                // on its first non-null content or on any read of Information.
                return _information is ValueInfo information && information.Type != null ?
                    information :
                    throw new CommunicationException("Information or value type on information is missing.");
            }

            private set
            {
                _information = value;
            }
        }

        public Value()
            : this(null)
        { }

        public Value(ValueInfo information)
            : this(information, null)
        { }

        public Value(ValueInfo information, object content)
        {
            Information = information;
            Content = content;
            TimeStamp = DateTime.Now;
        }

        public void UpdateContent(object newContent, DateTime? newTimeStamp = null)
        {
            Content = newContent;
            // Without a timestamp argument the previous TimeStamp is kept, which may still be the
            // construction time.
            newTimeStamp?.Do(ts => TimeStamp = ts);
        }

        public virtual void Parse(string stringValue)
        { }

        public override string ToString()
            => Content?.ToString() ?? String.Empty;

        public virtual double? ToDouble()
        {
            double? result = default;

            // Parses the content's text in the current culture: int 5 gives "5" and then 5.0,
            // while null or non-numeric content gives null.
            if (double.TryParse(Content?.ToString(), out var content))
            {
                result = content;
            }

            return result;
        }
    }
}
