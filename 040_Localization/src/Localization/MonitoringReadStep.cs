/*
 * Reads the monitoring request chunks from the device one per call, with the context's shared
 * Index as cursor, and answers AGAIN until the whole list has been read five times, then Ok.
 */
using System;
using System.Linq;
using Ixnemex.Communication;
using Ixnemex.Communication.Modbus;
using Ixnemex.Core.Data;

namespace Localization
{
    internal class MonitoringReadStep : DeviceStep
    {
        private int readCycles;

        public MonitoringReadStep()
        {
        }

        public override ProcessResult Process(IProcessContext context)
        {
            if (context.Index < context.MonitoringReadRequest.Count)
            {
                ModbusDeviceTryCast.TryCast(context.DeviceHelper.Device).ReadRegisterChunk(context.MonitoringReadRequest[context.Index]);

                // increase the loop
                context.Index++;


            }

            if (context.Index >= context.MonitoringReadRequest.Count)
            {
                context.Index = 0;

                readCycles++;
                // With an empty request list, every call counts as one pass, so Ok comes on the
                // fifth call.
                if (readCycles == 5)
                {
                    // all read cycles are done, return OK
                    return ProcessResult.Ok;
                }
            }

            return ProcessResult.AGAIN;
        }
    }
}
