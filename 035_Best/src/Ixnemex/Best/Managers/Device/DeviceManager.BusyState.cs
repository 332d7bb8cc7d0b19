using System.Threading.Tasks;

namespace Ixnemex.Best.Managers.Device
{
    public partial class DeviceManager
    {
        /// <summary>
        /// Busy while an operation task is held: each task clears LastAsyncTask when it ends.
        /// </summary>
        public bool IsBusy => LastAsyncTask != null;

        /// <summary>
        /// Only a connect can be cancelled (CancelAsync cancels its token source).
        /// </summary>
        public bool CanCancelAsync => IsBusy && _connectingTokenSource != null;
    }
}
