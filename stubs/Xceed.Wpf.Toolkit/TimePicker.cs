// A stand-in for the Extended.Wpf.Toolkit library (not the real library): the time picker the
// Zalmefen week programme control uses (a chosen time within a start/end range, with a change event).
using System;
using System.Windows;
using System.Windows.Controls;

namespace Xceed.Wpf.Toolkit
{
    public class TimePicker : Control
    {
        private DateTime? value;

        public DateTime? Value
        {
            get => value;
            set
            {
                var old = this.value;
                this.value = value;
                if (old != value)
                {
                    ValueChanged?.Invoke(this, new RoutedPropertyChangedEventArgs<object>(old, value));
                }
            }
        }

        public TimeSpan StartTime { get; set; } = TimeSpan.Zero;

        public TimeSpan EndTime { get; set; } = new TimeSpan(23, 59, 59);

        public event RoutedPropertyChangedEventHandler<object> ValueChanged;
    }
}
