/*
 * Reads one ReadRequest chunk per call at the context's shared Index, answering AGAIN until the
 * last chunk is read, then resets Index to zero and answers Ok.
 */
using System;
using System.Linq;
using Ixnemex.Communication;
using Ixnemex.Communication.Modbus;
using Ixnemex.Core.Data;

namespace Localization
{
    internal class ReadChunkStep : DeviceStep
    {
        public ReadChunkStep()
        {
        }

        public override ProcessResult Process(IProcessContext context)
        {
            // Requires a non-empty ReadRequest with Index in range.
            ModbusDeviceTryCast.TryCast(context.DeviceHelper.Device).ReadRegisterChunk(context.ReadRequest[context.Index]);

            // increase the loop
            context.Index++;

            if (context.Index >= context.ReadRequest.Count)
            {
                // there are no more items to be read, return OK
                context.Index = 0;
                return ProcessResult.Ok;
            }

            return ProcessResult.AGAIN;
        }
    }
}
