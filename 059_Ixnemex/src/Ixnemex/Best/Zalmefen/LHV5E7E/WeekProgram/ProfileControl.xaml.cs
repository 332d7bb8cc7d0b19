/*
 * Code-behind for a control that shows one profile's degree and mode text and exposes a brush
 * chosen by the profile number. DegreeValue, ModeValue and ProfileNumber are dependency
 * properties. A change to ProfileNumber runs OnControlChanged, which looks up the brush in
 * BrushPalette and stores it in ProfileColor. The ProfileColor setter raises PropertyChanged, so
 * bindings to it update.
 */
using Accessors;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Ixnemex.Best.Zalmefen.LHV5E7E.WeekProgram
{
    /// <summary>
    /// Interaction logic for ProfileControl.xaml
    /// </summary>
    public partial class ProfileControl : INotifyPropertyChanged
    {
        private Brush _profileBrush;

        /// <summary>
        /// Values set by a binding or a style go to the dependency property directly and skip the
        /// CLR setter below, so its PropertyChanged call fires only when the setter is used from
        /// code.
        /// </summary>
        private static readonly DependencyProperty DegreeValueProperty = DependencyProperty.Register("DegreeValue", typeof(string), typeof(ProfileControl), new PropertyMetadata());

        private static readonly DependencyProperty ModeValueProperty = DependencyProperty.Register("ModeValue", typeof(string), typeof(ProfileControl), new PropertyMetadata());

        /// <summary>
        /// Defaults to -1, and the callback runs only when the value changes, so ProfileColor stays
        /// null until a number is assigned. A number outside the palette's range makes the brush
        /// lookup throw inside the callback.
        /// </summary>
        private static readonly DependencyProperty ProfileNumberProperty = DependencyProperty.Register("ProfileNumber", typeof(int), typeof(ProfileControl), new PropertyMetadata(-1, OnControlChanged));
        public string DegreeValue
        {
            get { return (string)GetValue(DegreeValueProperty); }
            set
            {
                SetValue(DegreeValueProperty, value);
                OnPropertyChanged(nameof(DegreeValue));
            }
        }

        public string ModeValue
        {
            get { return (string)GetValue(ModeValueProperty); }
            set
            {
                SetValue(ModeValueProperty, value);
                OnPropertyChanged(nameof(ModeValue));
            }
        }

        public Brush ProfileColor
        {
            get { return _profileBrush; }
            set 
            {
                _profileBrush = value;
                OnPropertyChanged(nameof(ProfileColor));
            }
        }

        public int ProfileNumber
        {
            get { return (int)this.GetValue(ProfileNumberProperty); }
            set => this.SetValue(ProfileNumberProperty, (object)value);
        }

        public ProfileControl()
        {
            this.InitializeComponent();
        }

        private void SetProfileBrush()
        {
            ProfileColor = BrushPalette.GetBrushFromProfile(ProfileNumber);
        }

        private static void OnControlChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ProfileControl)d).SetProfileBrush();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChanged;
            if (propertyChangedEventHandler != null)
            {
                propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
