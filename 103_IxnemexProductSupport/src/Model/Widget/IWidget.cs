using System.ComponentModel;

namespace Ixnemex.ProductSupport.Model.Widget
{
    /// <summary>
    /// Representation of a device part.
    /// </summary>
    public interface IWidget : INotifyPropertyChanged
    {
        /// <summary>
        /// Determines whether the widget is visible.
        /// </summary>
        bool Visible { get; }
    }
}
