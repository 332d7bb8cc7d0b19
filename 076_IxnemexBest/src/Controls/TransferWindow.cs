using Ixnemex.Best.Common;
using Ixnemex.Best.Common.UI.Dialogs;

namespace Ixnemex.Best.Controls {
    /// <summary>
    /// The built-in transfer window, used when no product extension brings its own: the common transfer
    /// dialog (details, OK, cancel) over a TransferViewModel.
    /// </summary>
    public class TransferWindow : TransferDialog {
        public TransferWindow(IViewService viewService) : base(viewService) {
        }
    }
}
