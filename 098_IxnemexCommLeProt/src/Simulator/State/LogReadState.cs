/*
 * Serves the device log to the master in batches of 238 bytes. The batch position is kept on the
 * device abstraction, so it carries across telegrams handled by separate state instances.
 */
using System;
using System.Collections.Generic;

namespace Ixnemex.Comm.LeProt.Simulator.State
{
    internal class LogReadState: BaseState
    {
        private readonly LogCommand _command;
        /// <summary>
        /// Maximum log bytes per reply, after the 4-byte batch header.
        /// </summary>
        private const int BATCH_SIZE = 238;
        public LogReadState(LogCommand command ,LaBussProtocol laBuss) : base(laBuss)
        {
            _command = command;
        }

        public override bool DataReceived(IStateContext context, byte data)
        {
            if (base.DataReceived(context, data))
            {
                _laBuss.DecodeAck(_response.ToArray());
                context.State = new BreakState(_laBuss);
            }

            return true;
        }

        public override void DecodeTelegram(IStateContext context, List<byte> response)
        {
            var abstraction = context.DeviceAbstraction;
            // A null log counts as length zero here and below.
            var logLength = abstraction.DeviceLog?.Length ?? 0;
            switch (_command)
            {
                // ReadFirst restarts at batch 0 and rounds the total up: a 500-byte log gives (500
                // + 237) / 238 = 3 batches of 238, 238 and 24 bytes; an empty or null log gives 0.
                case LogCommand.ReadFirst:
                    abstraction.LogBatchCurrent = 0;
                    abstraction.LogBatchTotal = (ushort)((logLength + BATCH_SIZE - 1) / BATCH_SIZE);
                    break;
                case LogCommand.ReadNext:
                    // ReadNext advances one batch; ReadSame resends the current one.
                    abstraction.LogBatchCurrent++;
                    break;
                case LogCommand.ReadSame:
                    break;
                default:
                    // Other commands send nothing.
                    return;
            }

            // For batch 2 of the 500-byte log this is min(500 - 476, 238) = 24.
            var batchSize = Math.Min(logLength - (abstraction.LogBatchCurrent * BATCH_SIZE), BATCH_SIZE);

            var batch = new byte[4 + batchSize];
            // Header: total batches, then the 1-based batch number, each little-endian; an empty
            // log gives total 0, number 1 and no data.
            batch[0] = (byte)(abstraction.LogBatchTotal & 0xFF);
            batch[1] = (byte)((abstraction.LogBatchTotal>>8) & 0xFF);
            batch[2] = (byte)((abstraction.LogBatchCurrent+1) & 0xFF);
            batch[3] = (byte)(((abstraction.LogBatchCurrent+1) >> 8) & 0xFF);

            if (abstraction.DeviceLog != null)
                Array.Copy(abstraction.DeviceLog, abstraction.LogBatchCurrent*BATCH_SIZE, batch, 4, batchSize);

            // The reply echoes the request's command as its offset; DataReceived then awaits the
            // acknowledge.
            var ack = LaBussProtocol.EncodeTxd(0, LaBussTelegramType.Log, (ushort) _command, batch, false);
            context.Send(ack);
        }
    }
}
