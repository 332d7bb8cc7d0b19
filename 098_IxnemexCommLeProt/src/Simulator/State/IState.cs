/*
 * Contract for simulator states: fed one received byte at a time, and decoding a complete
 * telegram.
 */
using System.Collections.Generic;

namespace Ixnemex.Comm.LeProt.Simulator.State
{
    public interface IState
    {
        bool DataReceived(IStateContext context, byte data);

        void DecodeTelegram(IStateContext context, List<byte> response);
    }
}
