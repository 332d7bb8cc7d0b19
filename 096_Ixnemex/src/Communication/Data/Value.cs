/*
 * Holds one data item whose ValueInfo gives its id, type and byte size. Every change to Content,
 * including the one made by the constructors, goes through a setter that converts it to
 * Information.Type. TimeStamp starts at construction time. Helpers convert between strings and
 * zero-padded ASCII byte arrays of Information.Size bytes.
 */
using Ixnemex.Common.Functional;
using System;
using System.Text;

namespace Ixnemex.Communication.Data
{
    public class Value
    {
        public DateTime TimeStamp { get; set; }

        private object _content;

        public object Content
        {
            get => _content;
            protected set
            {
                // The comparison is by reference, so an equal value in a new boxed object is still
                // converted and stored. A null while the content is already null skips the block,
                // which lets Value() build with no information without throwing.
                if (value != _content)
                {
                    try
                    {
                        // Convert.ChangeType converts to the declared type, so "42" for an int
                        // value becomes the int 42. Any failure is rethrown as a
                        // CommunicationException.
                        value = value != null ? Convert.ChangeType(value, Information.Type) : null;
                    }
                    catch
                    {
                        throw new CommunicationException(
                            $"Content value type mismatch (Expected value type '{Information.Type}')");
                    }

                    _content = value;
                }
            }
        }

        private ValueInfo _information;

        public ValueInfo Information
        {
            get
            {
                // Every read of Information.Type or Information.Size passes through this check, so
                // missing metadata is reported as a CommunicationException.
                if (_information == null || _information.Type == null)
                {
                    throw new CommunicationException("Information or value type on information is missing.");
                }

                return _information;
            }
            private set => _information = value;
        }

        public Value() : this(/*Information*/null)
        {
        }

        public Value(ValueInfo information) : this(information, /*Content*/null)
        {
        }

        public Value(ValueInfo information, object content)
        {
            Information = information;
            Content = content;
            TimeStamp = DateTime.Now;
        }

        public void UpdateContent(object newContent, DateTime? newTimeStamp = null)
        {
            Content = newContent;
            // The null-conditional leaves TimeStamp unchanged when no timestamp is passed.
            newTimeStamp?.Do(ts => TimeStamp = ts);
        }

        public virtual void Decode(byte[] data)
        {
            try
            {
                Content = Convert.ChangeType(Deserialize(data), Information.Type);
            }
            catch (Exception ex)
            {
                throw new CommunicationException(
                    $"Unable to decode data to value of '{Information.Id}' ({ex.Message})");
            }
        }

        public virtual byte[] Encode()
        {
            return Serialize(Content);
        }

        public virtual void Parse(string stringValue)
        {
        }

        public override string ToString()
        {
            return Content?.ToString() ?? string.Empty;
        }

        public virtual double? ToDouble()
        {
            double? result = null;
            // Parses the text form of Content using the current culture. Null or non-numeric
            // content gives null, and the int 5 gives 5.0.
            if (double.TryParse(Content?.ToString(), out var value))
            {
                result = value;
            }

            return result;
        }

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
            // The result always has Information.Size bytes. With a Size of 4, "ab" gives two ASCII
            // bytes followed by two zero bytes, and "abcdef" keeps only "abcd".
            var bytes = new byte[Information.Size];

            var tmp = Encoding.ASCII.GetBytes(value);
            for (var i = 0; i < bytes.Length; i++)
            {
                bytes[i] = i < tmp.Length ? tmp[i] : (byte) 0;
            }

            return bytes;
        }

        public static string BytesToString(byte[] bytes)
        {
            // Decoding stops at the first zero byte, which strips the padding added by
            // StringToBytes; with no zero byte, the whole array is decoded.
            var nullByteIndex = Array.IndexOf(bytes, (byte) 0);
            var consumableLen = nullByteIndex >= 0 ? nullByteIndex : bytes.Length;
            return Encoding.ASCII.GetString(bytes, 0, consumableLen);
        }

        private string Truncate(string source, int length)
        {
            if (source.Length > length)
            {
                source = source.Substring(0, length);
            }

            return source;
        }
    }
}
