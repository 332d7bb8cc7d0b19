/*
 * Holds one period of a week program as a start value and a profile number, and raises
 * PropertyChanged whenever either one is set so that bound views refresh.
 */
using System;
using System.ComponentModel;

namespace Ixnemex.Best.Zalmefen.LHV5E7E.WeekProgram
{
    public class PeriodModel : ICloneable, INotifyPropertyChanged
    {
        private int _start;
        private int _profile;

        /// <summary>
        /// Initializes a new instance of the <see cref="PeriodModel"/> class.
        /// </summary>
        /// <param name="start">Start.</param>
        /// <param name="profile">Profile.</param>
        public PeriodModel(int start, int profile)
        {
            _start = start;
            _profile = profile;
        }

        public int Start
        {
            get { return _start; }
            // Notifies on every assignment, even when the new value equals the old one.
            set
            {
                _start = value;
                OnPropertyChanged(nameof(Start));
            }
        }


        public int Profile
        {
            get { return _profile; }
            set
            {
                _profile = value;
                OnPropertyChanged(nameof(Profile));
            }
        }
       
        /// <summary>
        /// Copies the handler to a local first so the null check and the call see the same
        /// delegate.
        /// </summary>
        private void OnPropertyChanged(string vmethodName)
        {
            PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChanged;
            if (propertyChangedEventHandler != null)
            {
                propertyChangedEventHandler(this, new PropertyChangedEventArgs(vmethodName));
            }
        }

        /// <summary>
        /// Implementation of ICloneable interface.
        /// </summary>
        public object Clone()
        {
            // MemberwiseClone copies both ints and the PropertyChanged delegate, so the copy
            // starts with the same subscribers as the original.
            return MemberwiseClone();
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
