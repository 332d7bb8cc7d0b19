/*
 * Pairs a decoder and an encoder delegate, stored by ModbusDevice per device data type for
 * register reads and writes.
 */
namespace Support
{
    using System;

    using Ixnemex.Communication.Modbus;

    internal class RegisterCodec
    {
        public readonly DecoderFunc DecoderFunc;
        public readonly EncoderFunc EncoderFunc;

        /// <summary>
        /// Throws on either null delegate, so both readonly fields are always set.
        /// </summary>
        public RegisterCodec(DecoderFunc decoderFunc, EncoderFunc encoderFunc)
        {
            if (decoderFunc == null)
            {
                throw new ArgumentNullException(nameof(decoderFunc));
            }

            if (encoderFunc == null)
            {
                throw new ArgumentNullException(nameof(encoderFunc));
            }

            this.DecoderFunc = decoderFunc;
            this.EncoderFunc = encoderFunc;
        }
    }
}
