using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Ixnemex.ProductSupport.Model.Widget
{
    /// <summary>
    /// Base of the device-part widgets: a visibility flag and property change notification.
    /// </summary>
    public class Widget : IWidget
    {
        private bool _visible = true;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Determines whether the widget is visible; a change raises PropertyChanged.
        /// </summary>
        public bool Visible
        {
            get => _visible;
            set
            {
                if (_visible != value)
                {
                    _visible = value;
                    OnPropertyChanged(nameof(Visible));
                }
            }
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
