using System;
using System.Collections.Generic;
using System.Globalization;
using Ixnemex.DeviceLog.Descriptions;
using Ixnemex.DeviceLog.Domains;
using Ixnemex.DeviceLog.Properties;
using Ixnemex.DeviceLog.Utilities;

namespace Ixnemex.DeviceLog.Decoders
{
    /// <summary>
    /// Decodes the header blocks, reading one fixed-size chunk per repetition.
    /// </summary>
    internal class HeaderDecoder
    {
        private readonly Error _errorHandler;
        private readonly Converter _converter;

        internal HeaderDecoder(Error errorHandler)
        {
            _errorHandler = errorHandler;
            _converter = new Converter(_errorHandler);
        }

        internal Domains.Header[] Decode(BitStream stream, T_header description)
        {
            var header = new List<Domains.Header>();
            // repeatcount must parse as an integer or this throws; zero yields an empty array.
            int n = int.Parse(description.repeatcount);
            for (int i = 0; i < n; i++)
            {
                var h = new Domains.Header(description.title);
                // Each repetition reads its own chunk of description.bits, so items that read
                // fewer bits still leave the stream at the next header.
                var chunk = stream.ReadChunk(description.bits);
                foreach (var item in description.item)
                {
                    DecodeItem(chunk, item, h);
                }
                
                header.Add(h);
            }

            return header.ToArray();
        }

        private void DecodeItem(BitStream stream, T_headeritem description, Domains.Header header)
        {
            var item = DecodeHeaderItem(stream, description);
            header.AddItem(item);
        }

        /// <summary>
        /// Zero or negative bit counts read nothing and yield an Unknown item, so the stream does
        /// not move.
        /// </summary>
        private HeaderItem DecodeHeaderItem(BitStream stream, T_headeritem description)
        {
            if (description.bits > 0)
            {
                byte[] chunk = stream.ReadBits(description.bits);
                switch (description.contenttype)
                {
                    case T_headeritemContenttype.text:
                        return new HeaderItem(_converter.BytesToString(chunk), description.title, description.constant);

                    case T_headeritemContenttype.numeric:
                        var value = _converter.BytesToDouble(chunk);
                        // Invariant culture keeps the header text the same on every machine.
                        string text = Convert.ToString(value, CultureInfo.InvariantCulture);
                        return new HeaderItem(value, text, description.title, description.constant);

                    default:
                        // An unknown content type is reported, but its bits have already been
                        // consumed, so the items after it stay aligned.
                        _errorHandler.Handle(Resource.ExceptionUnknownHeaderType);
                        return HeaderItem.Unknown(description.title, description.constant);
                }
            }
            else
            {
                return HeaderItem.Unknown(description.title, description.constant);
            }
        }
    }
}
