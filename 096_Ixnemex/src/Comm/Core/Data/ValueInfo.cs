using System;
using System.Text;

namespace Ixnemex.Comm.Core.Data
{
    /// <summary>
    /// Represents the static data for a process value.
    /// </summary>
    public abstract class ValueInfo
    {
        /// <summary>
        /// Size is the byte length used by StringToBytes for fixed-width string fields.
        /// </summary>
        protected ValueInfo(string id, Type type, int size)
        {
            Id = id;
            Type = type;
            Size = size;
        }

        public string Id { get; }

        public int Size { get; }

        public Type Type { get; }

        public abstract byte[] Encode(object content);

        public abstract object Decode(byte[] data, ref int index);

        /// <summary>
        /// Normalises content by converting it to Type and round-tripping it through Encode and
        /// Decode, so the result holds only what the encoding can represent. Null input, a failed
        /// conversion, a null encoding or any exception all yield null.
        /// </summary>
        public virtual object AdjustContent(object content)
        {
            try
            {
                var castContent = content != null ? Convert.ChangeType(content, Type) : null;
                if (castContent is null)
                    return null;

                var encoded = Encode(castContent);
                if (encoded == null)
                    return null;

                // Decode advances index through the buffer, and the round trip reads from the
                // start.
                var index = 0;
                return Decode(encoded, ref index);
            }
            catch
            {
                // ignored
            }

            return null;
        }

        public override string ToString()
        {
            return Id;
        }

        /// <summary>
        /// Writes the given string to a byte array of length <see cref="Size"/>.
        /// If the resulting string has a length of less then <see cref="Size"/> bytes,
        /// it will the padded, up to <see cref="Size"/>, with null bytes.
        /// </summary>
        protected byte[] StringToBytes(string value)
        {
            // The output is always exactly Size bytes. Longer input is cut off, for example Size 4
            // and "abcdef" gives "abcd". Shorter input is zero-filled, for example "ab" gives a,
            // b, 0, 0.
            var bytes = new byte[Size];

            var strBytes = Encoding.UTF8.GetBytes(value);
            for (var i = 0; i < bytes.Length; i++)
                bytes[i] = i < strBytes.Length ? strBytes[i] : (byte)0x00;
            return bytes;
        }

        /// <summary>
        /// Reads up to the first zero byte, or the whole array if none, so it reverses the zero
        /// padding of StringToBytes.
        /// </summary>
        public static string BytesToString(byte[] bytes)
        {
            var endIndex = Array.IndexOf(bytes, (byte) 0x00);
            var index = endIndex >= 0 ? endIndex : bytes.Length;

            return Encoding.UTF8.GetString(bytes, 0, index);
        }
    }
}
