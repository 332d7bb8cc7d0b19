/*
 * Bindable holder that pairs an alarm box annotation with a transparency flag and tells listeners
 * whenever either is set.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Ixnemex.Best.Graphs.View;

namespace Ixnemex.Best.Graphs {
    public class BoxAnnotationContainer : INotifyPropertyChanged {
        private AlarmBoxAnnotation _boxAnnotation;
        private bool _transparent;

        public AlarmBoxAnnotation BoxAnnotation {
            get { return _boxAnnotation; }
            // Raises PropertyChanged on every assignment, even when the new value equals the old
            // one.
            set {
                _boxAnnotation = value;
                OnPropertyChanged();
            }
        }

        public bool Transparent {
            get { return _transparent; }
            set {
                _transparent = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so the setters need not pass it.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName]string propertyName = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
