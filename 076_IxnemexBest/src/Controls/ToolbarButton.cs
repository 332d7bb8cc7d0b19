using System.Windows.Controls;

namespace Ixnemex.Best.Controls {
    /// <summary>
    /// A button of the main window's toolbar; its context menu is opened below it by the main window.
    /// </summary>
    public class ToolbarButton : Button {
    }
}
