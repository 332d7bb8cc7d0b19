/*
 * Holds one typed datum with its ValueInfo description and a timestamp. Content changes are
 * checked with Convert.ChangeType against Information.Type, and a failed check raises a
 * ValueException. Information throws until a description with a type is present. Decode and Encode
 * pass bytes through the protected Deserialize and Serialize hooks. StringToBytes and
 * BytesToString map text to and from a zero-padded ASCII buffer whose width is Information.Size.
 */
namespace Ixnemex.Core.Data
{
    using System;
    using System.Diagnostics;
    using System.Text;
    using Ixnemex.Core.Utility;

    using ProtoBuf;

    /// <summary>
    /// Reads the field through ?. rather than the Information property, whose getter would throw in
    /// the debugger for a Value built without information.
    /// </summary>
    [DebuggerDisplay("Name: {_information?.Id} = {Content}")]
    public class Value
    {
        private object _content = null;
        private ValueInfo _information = null;
        private DateTime _timeStamp;

        #region Constructors

        public Value()
            : this(null) { }

        public Value(ValueInfo information)
            : this(information, null) { }

        /// <summary>
        /// Information is assigned before Content because the Content setter reads
        /// Information.Type. A null content skips that read, which is why the parameterless chain
        /// can build an empty Value.
        /// </summary>
        public Value(ValueInfo information, object content)
        {
            this.Information = information;
            this.Content = content;
            this.TimeStamp = DateTime.Now;
        }

        #endregion

        #region Public properties

        public DateTime TimeStamp
        {
            get { return this._timeStamp; }
            set { this._timeStamp = value; }
        }

        public object Content
        {
            get { return this._content; }
            protected set
            {
                // This comparison is by reference on object, so an equal number that was boxed
                // separately still goes through the type check.
                if (value != this._content)
                {
                    try
                    {
                        this._content = value != null ? Convert.ChangeType(value, this.Information.Type) : null;
                    }
                    catch
                    {
                        // This reads Information again, so when no information is set, the
                        // NoInformationSet ValueException escapes instead of the wrong-type one.
                        throw new ValueException(string.Format(Properties.Resources.ValueException_WrongContentType, this.Information.Type));
                    }

                    this._content = value;
                }
            }
        }

        public ValueInfo Information
        {
            get
            {
                if (this._information == null || this._information.Type == null)
                {
                    throw new ValueException(Properties.Resources.ValueException_NoInformationSet);
                }

                return this._information;
            }
            private set { this._information = value; }
        }

        #endregion

        public virtual void Decode(byte[] data)
        {
            try
            {
                // A failure is rethrown with the Id and the original message only, not as inner
                // exception. Without Information, building that message itself throws
                // NoInformationSet.
                this.Content = Convert.ChangeType(this.Deserialize(data), this.Information.Type);
            }
            catch (Exception ex)
            {
                throw new ValueException(string.Format(Properties.Resources.ValueException_DeserializeError, this.Information.Id, ex.Message));
            }
        }
        public virtual byte[] Encode()
        {
            return this.Serialize(this.Content);
        }

        public void UpdateContent(object newContent, DateTime? newTimeStamp = null)
        {
            this.Content = newContent;
            // Without a timestamp the previous TimeStamp is kept, so a caller that wants a fresh
            // time must pass one.
            if (newTimeStamp != null)
            {
                this.TimeStamp = (DateTime)newTimeStamp;
            }
        }

        /// <summary>
        /// Does nothing in this class; because it is virtual, a derived class can supply parsing.
        /// </summary>
        public virtual void Parse(string stringValue) { }

        public override string ToString()
        {
            return this.Content?.ToString() ?? string.Empty;
        }
        public virtual double? ToDouble()
        {
            double? value = null;

            double number;
            // TryParse uses the current culture. Null content gives null, and content 42 becomes
            // "42" and so 42.0.
            if (double.TryParse(this.Content?.ToString(), out number))
            {
                value = number;
            }

            return value;
        }

        #region Protected methods

        protected byte[] Serialize(object value)
        {
            return null;
        }

        protected object Deserialize(byte[] data)
        {
            return null;
        }


        protected byte[] StringToBytes(string value)
        {
            // The buffer has exactly Information.Size bytes: with Size 4, "AB" becomes 41 42 00 00
            // and "ABCDEF" is cut to "ABCD".
            byte[] buffer = new byte[this.Information.Size];
            byte[] data = Encoding.ASCII.GetBytes(value);

            for (int index = 0; index < buffer.Length; index++)
            {
                buffer[index] = index < data.Length ? data[index] : (byte)0;
            }

            return buffer;
        }

        #endregion

        #region Public static methods

        public static string BytesToString(byte[] bytes)
        {
            // The first zero byte ends the text, so 41 42 00 43 reads as "AB"; a buffer with no
            // zero byte is read whole.
            int eosIndexChar = Array.IndexOf(bytes, (byte)0);

            int len = eosIndexChar >= 0 ? eosIndexChar : bytes.Length;

            return Encoding.ASCII.GetString(bytes, 0, len);
        }

        #endregion

        #region Private methods

        private string ShrinkStringToSize(string text, int size)
        {
            if (text.Length > size)
            {
                text = text.Substring(0, size);
            }

            return text;
        }

        #endregion
    }
}
