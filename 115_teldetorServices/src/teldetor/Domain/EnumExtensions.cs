/*
 * Maps a feed state to a transport status: ON means Open, and every other state means Closed.
 */
using Ixnemex.Comm.Core;

namespace teldetor.Domain
{
    public static class EnumExtensions
    {
        public static TransportStatus ToTransportStatus(this DeviceFeedState state)
        {
            return state == DeviceFeedState.ON ? TransportStatus.Open : TransportStatus.Closed;
        }
    }
}
