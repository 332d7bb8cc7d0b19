using System.Windows.Controls;

namespace Ixnemex.Best.Controls {
    /// <summary>
    /// The filter combo box of the logged alarms view.
    /// </summary>
    public class MultiCombo : ComboBox {
    }
}
