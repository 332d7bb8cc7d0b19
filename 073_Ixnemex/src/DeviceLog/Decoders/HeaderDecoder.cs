/*
 * Decodes a fixed-layout header block into one or more header objects. Decode repeats repeatcount
 * times, each time cutting a sub-reader of the declared bit width and decoding the header items
 * from it in order. This keeps the items of one repetition from reading into the next. Errors go
 * to the shared error handler, which the converter also uses.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Ixnemex.DeviceLog.Descriptions;
using Ixnemex.DeviceLog.Domains;
using Ixnemex.DeviceLog.Properties;
using Ixnemex.DeviceLog.Utilities;
using App.RecordDecoding;

namespace Ixnemex.DeviceLog.Decoders
{
    internal class HeaderDecoder
    {
        private readonly ErrorHandler _errorHandler;
        private readonly Converter _converter;

        internal HeaderDecoder(ErrorHandler errorHandler)
        {
            _errorHandler = errorHandler;
            _converter = new Converter(_errorHandler);
        }

        internal Domains.Header[] Decode(BitReader stream, T_header description)
        {
            var header = new List<Domains.Header>();
            // int.Parse throws on a non-numeric count; a count of zero returns an empty array.
            int n = int.Parse(description.repeatcount);
            for (int i = 0; i < n; i++)
            {
                var h = new Domains.Header(description.title);
                var chunk = stream.ReadSubReader(description.bits);
                foreach (var item in description.item)
                {
                    DecodeItem(chunk, item, h);
                }
                
                header.Add(h);
            }

            return header.ToArray();
        }

        private void DecodeItem(BitReader stream, T_headeritem description, Domains.Header header)
        {
            var item = DecodeHeaderItem(stream, description);
            header.AddItem(item);
        }

        private HeaderItem DecodeHeaderItem(BitReader stream, T_headeritem description)
        {
            // Items of zero or negative width consume no bits and become Unknown placeholders.
            if (description.bits > 0)
            {
                byte[] chunk = stream.ReadBits(description.bits);
                switch (description.contenttype)
                {
                    case T_headeritemContenttype.text:
                        return new HeaderItem(_converter.ReadAsciiString(chunk), description.title, description.constant);

                    case T_headeritemContenttype.numeric:
                        var value = _converter.ReadDouble(chunk);
                        // Numeric text uses the invariant culture, so 1.5 is written as "1.5"
                        // whatever the machine's locale.
                        string text = Convert.ToString(value, CultureInfo.InvariantCulture);
                        return new HeaderItem(value, text, description.title, description.constant);

                    // The bits for an unrecognised content type were already read, so later items
                    // stay aligned.
                    default:
                        _errorHandler.Report(Resource.ExceptionUnknownHeaderType);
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
