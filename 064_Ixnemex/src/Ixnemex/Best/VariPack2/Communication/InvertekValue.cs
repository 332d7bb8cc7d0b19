/*
 * Holds one Invertek drive value and converts between the raw integer the drive sends and the
 * engineering value kept in Content. The constructor runs CommDecode, and CommEncode converts
 * back; both use the Scaling and speed flags of the attached InvertekValueInfo.
 */
using System;

using Ixnemex.Core.Data;
using Ixnemex.Common.Communication;
namespace Ixnemex.Best.VariPack2.Communication
{
    public class InvertekValue : Value
    {
        public InvertekValue() : this(null)
        {
        }

        public InvertekValue(InvertekValueInfo information) : this(information, null, null)
        {
        }

        /// <summary>
        /// With null content, as the shorter constructors pass, CommDecode stores null and returns
        /// before it reads InvertekValueInfo, so a missing info object is never dereferenced.
        /// </summary>
        public InvertekValue(InvertekValueInfo information, object content, ISpeedScaling speedScaling) : base(information, content)
        {
            // decode content
            CommDecode(content, speedScaling);
        }

        public InvertekValueInfo InvertekValueInfo =>
            (InvertekValueInfo)Information;

        /// <summary>
        /// Only short, ushort, int and uint are widened to long and scaled; any other value,
        /// including a double or null, is stored in Content as given.
        /// </summary>
        public void CommDecode(object value, ISpeedScaling speedScaling)
        {
            long commValue = 0;

            // Handle all integral type and to calculate count
            if (value is short int16)
            {
                commValue = int16;
            }
            else
            {

                if (value is ushort uint16)
                {
                    commValue = uint16;
                }
                else
                {

                    if (value is int int32)
                    {
                        commValue = int32;
                    }
                    else
                    {

                        if (value is uint int64)
                        {
                            commValue = int64;
                        }
                        else
                        {
                            Content = value;
                            return;
                        }
                    }
                }
            }


            // Hz speed parameters are checked before Rpm ones; either applies only when a speed
            // scaling is supplied, and otherwise the decimal Scaling is used.
            if (InvertekValueInfo.SpeedParamHz && speedScaling != null)
            {
                Content = speedScaling.SpeedDecodeHz(commValue);

            }
            else
            {
                if (InvertekValueInfo.SpeedParamRpm && speedScaling != null)
                {
                    Content = speedScaling.SpeedDecodeRpm(commValue);
                }
                else
                {
                    // A long divided by the double Scaling gives a double: raw 1234 with Decimals
                    // 2 gives 1234 / 100 = 12.34, and with no Decimals the divisor is 1.
                    Content = commValue / InvertekValueInfo.Scaling;
                }
            }
        }

        /// <summary>
        /// A ushort already in Content is returned unchanged and a double is encoded; any other
        /// content type yields null.
        /// </summary>
        public ushort? CommEncode(ISpeedScaling speedScaling)
        {
            // Handle all integral type and to calculate count
            if (Content is ushort int16)
            {
                return int16;
            }

            if (Content is double dDouble)
            {
                if (InvertekValueInfo.SpeedParamHz && speedScaling != null)
                {
                    return speedScaling.SpeedEncodeHz(dDouble);
                }

                if (InvertekValueInfo.SpeedParamRpm && speedScaling != null)
                {
                    return speedScaling.SpeedEncodeRpm(dDouble);

                }
                // Reverses the decode: 12.34 with Decimals 2 gives round(1234.0) = 1234; the cast
                // keeps the low 16 bits, so negative values become the two's-complement word.
                return (ushort)(long)Math.Round(dDouble * InvertekValueInfo.Scaling);

            }

            return null;
        }
    }
}
