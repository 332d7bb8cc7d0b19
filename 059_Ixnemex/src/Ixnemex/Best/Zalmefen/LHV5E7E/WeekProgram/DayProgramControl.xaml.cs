/*
 * WPF control that shows one day's program either as five stacked colored bands or, when
 * ShowTimeValues is true, as a column of 24 hour labels. Drawing runs on Loaded and whenever
 * either dependency property changes. DrawActualData turns the model's period starts into band
 * heights in units of one ninety-sixth of ActualHeight, and takes colors from BrushPalette by
 * profile. Colors and heights are plain properties that raise PropertyChanged so that bindings
 * refresh.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Accessors;

namespace Ixnemex.Best.Zalmefen.LHV5E7E.WeekProgram
{
    /// <summary>
    /// Interaction logic for DayProgramControl.xaml
    /// </summary>
    public partial class DayProgramControl : INotifyPropertyChanged
    {
        /// <summary>
        /// Both dependency properties share OnControlChanged, so setting either one triggers a full
        /// redraw.
        /// </summary>
        private static readonly DependencyProperty ShowTimeValuesProperty = DependencyProperty.Register(nameof(ShowTimeValues), typeof(bool),
                                                                                                        typeof(DayProgramControl), new PropertyMetadata(false, OnControlChanged));
        
        /// <summary>
        /// The default value is built once when the type initializes and is then shared by every
        /// control instance that has no model of its own set.
        /// </summary>
        private static readonly DependencyProperty DayProgramModelProperty = DependencyProperty.Register(nameof(DayProgramModel), typeof(DayProgramModel),
                                                                                                        typeof(DayProgramControl), new PropertyMetadata(CreateDefaultDayProgramModel(), OnControlChanged));
        
        private Brush _timeSpan1Color;
        private Brush _timeSpan2Color;
        private Brush _timeSpan3Color;
        private Brush _timeSpan4Color;
        private Brush _timeSpan5Color;

        private int _timeSpan1Height;
        private int _timeSpan2Height;
        private int _timeSpan3Height;
        private int _timeSpan4Height;
        private int _timeSpan5Height;

        /// <summary>
        /// Bands start inactive with zero height until the first Draw. Draw scales by ActualHeight,
        /// which stays 0 until layout runs, and that is why it is hooked to Loaded.
        /// </summary>
        public DayProgramControl()
        {
            this.InitializeComponent();

            this.TimeSpan1Color = BrushPalette.INACTIVE_BRUSH;
            this.TimeSpan2Color = BrushPalette.INACTIVE_BRUSH;
            this.TimeSpan3Color = BrushPalette.INACTIVE_BRUSH;
            this.TimeSpan4Color = BrushPalette.INACTIVE_BRUSH;
            this.TimeSpan5Color = BrushPalette.INACTIVE_BRUSH;

            this.TimeSpan1Height = 0;
            this.TimeSpan2Height = 0;
            this.TimeSpan3Height = 0;
            this.TimeSpan4Height = 0;
            this.TimeSpan5Height = 0;

            // Loaded fires each time the control enters a visual tree, so the control redraws on
            // each re-attach.
            this.Loaded += (_, _) => Draw();
        }

        public Brush TimeSpan1Color
        {
            get => _timeSpan1Color;

            set
            {
                _timeSpan1Color = value;
                OnPropertyChanged(nameof(TimeSpan1Color));
            }
        }

        public Brush TimeSpan2Color
        {
            get => _timeSpan2Color;

            set
            {
                _timeSpan2Color = value;
                OnPropertyChanged(nameof(TimeSpan2Color));
            }
        }

        public Brush TimeSpan3Color
        {
            get => _timeSpan3Color;

            set
            {
                _timeSpan3Color = value;
                OnPropertyChanged(nameof(TimeSpan3Color));
            }
        }

        public Brush TimeSpan4Color
        {
            get => _timeSpan4Color;

            set
            {
                _timeSpan4Color = value;
                OnPropertyChanged(nameof(TimeSpan4Color));
            }
        }

        public Brush TimeSpan5Color
        {
            get => _timeSpan5Color;

            set
            {
                _timeSpan5Color = value;
                OnPropertyChanged(nameof(TimeSpan5Color));
            }
        }

        public int TimeSpan1Height
        {
            get => _timeSpan1Height;

            set
            {
                _timeSpan1Height = value;
                OnPropertyChanged(nameof(TimeSpan1Height));
            }
        }

        public int TimeSpan2Height
        {
            get => _timeSpan2Height;

            set
            {
                _timeSpan2Height = value;
                OnPropertyChanged(nameof(TimeSpan2Height));
            }
        }

        public int TimeSpan3Height
        {
            get => _timeSpan3Height;

            set
            {
                _timeSpan3Height = value;
                OnPropertyChanged(nameof(TimeSpan3Height));
            }
        }

        public int TimeSpan4Height
        {
            get => _timeSpan4Height;

            set
            {
                _timeSpan4Height = value;
                OnPropertyChanged(nameof(TimeSpan4Height));
            }
        }

        public int TimeSpan5Height
        {
            get => _timeSpan5Height;

            set
            {
                _timeSpan5Height = value;
                OnPropertyChanged(nameof(TimeSpan5Height));
            }
        }

        /// <summary>
        /// WPF bindings and XAML set the dependency property directly and skip this setter. The two
        /// PropertyChanged notifications therefore fire only when code assigns the property, while
        /// the redraw callback still runs in every case.
        /// </summary>
        public bool ShowTimeValues
        {
            get => (bool)GetValue(ShowTimeValuesProperty);

            set
            {
                SetValue(ShowTimeValuesProperty, value);

                OnPropertyChanged(nameof(ShowTimeValues));
                OnPropertyChanged(nameof(this.DontShowTimeValues));
            }
        }

        /// <summary>
        /// Has no storage of its own. Its change notice comes only from the ShowTimeValues setter.
        /// </summary>
        public bool DontShowTimeValues => !this.ShowTimeValues;

        public DayProgramModel DayProgramModel
        {
            get => (DayProgramModel)GetValue(DayProgramModelProperty);

            set => SetValue(DayProgramModelProperty, value);
        }

        /// <summary>
        /// Each period is inserted at the current end of an empty list, which appends it, so
        /// indexes 0 to 3 all exist for DrawActualData.
        /// </summary>
        private static DayProgramModel CreateDefaultDayProgramModel()
        {
            DayProgramModel dayProgram = new DayProgramModel { ProfilePreviousDay = 9 };
            dayProgram.SetPeriod(0, new PeriodModel(25, 1));
            dayProgram.SetPeriod(1, new PeriodModel(89, 2));
            dayProgram.SetPeriod(2, new PeriodModel(0, 1));
            dayProgram.SetPeriod(3, new PeriodModel(0, 1));
            return dayProgram;
        }

        /// <summary>
        /// The label branch clears the canvas before refilling it, so repeated draws don't stack
        /// labels. Band colors and heights are left as they were. With a height of 480, yOffset is
        /// 20 and the "3:00" label sits at top 55; the -5 lifts each label above its hour line.
        /// </summary>
        private void Draw()
        {
            if (this.ShowTimeValues)
            {
                double yOffset = this.ActualHeight / 24.0d;
                this.timeValueCanvas.Children.Clear();

                for (int index = 0; index < 24; index++)
                {
                    TextBlock hourText = new TextBlock()
                    {
                        Text = string.Format("{0}:00", index),
                        FontSize = this.FontSize,
                        FontFamily = this.FontFamily
                    };

                    Canvas.SetTop(hourText, (index * yOffset) - 5);
                    this.timeValueCanvas.Children.Add(hourText);
                }
            }
            else
            {
                DrawActualData();
            }
        }

        /// <summary>
        /// A null model returns early and leaves the previous colors and heights in place. The
        /// model must hold at least four periods, because the List-backed indexer throws
        /// ArgumentOutOfRangeException for a missing index. Band 1 takes the previous-day profile
        /// and bands 2 to 5 take periods 0 to 3.
        /// </summary>
        private void DrawActualData()
        {
            DayProgramModel dayProgram = this.DayProgramModel;

            if (dayProgram == null)
            {
                return;
            }

            this.TimeSpan1Color = BrushPalette.GetBrushFromProfile(dayProgram.ProfilePreviousDay);
            this.TimeSpan2Color = BrushPalette.GetBrushFromProfile(dayProgram[0].Profile);
            this.TimeSpan3Color = BrushPalette.GetBrushFromProfile(dayProgram[1].Profile);
            this.TimeSpan4Color = BrushPalette.GetBrushFromProfile(dayProgram[2].Profile);
            this.TimeSpan5Color = BrushPalette.GetBrushFromProfile(dayProgram[3].Profile);

            // A height of 480 gives a unit of 5.
            double yOffset = this.ActualHeight / 96.0d;

            // A Start of 0 is treated as an unset period. For Start 25 and a unit of 5, band 1 is
            // (25 - 1) * 5 = 120.
            if (dayProgram[0].Start != 0)
            {
                this.TimeSpan1Height = Convert.ToInt32((dayProgram[0].Start - 1) * yOffset);
            }
            else
            {
                // The cast truncates, while the other heights go through Convert.ToInt32, which
                // rounds to nearest with ties to even, so the band total can differ from
                // ActualHeight by a pixel or so.
                this.TimeSpan1Height = (int)this.ActualHeight;
                this.TimeSpan1Color = BrushPalette.INACTIVE_BRUSH;
            }
            
            // Band 2 runs from period 0's start to period 1's start, or to the end of the day when
            // period 1 is unset. Using 97 makes the bands sum to 96 units: with starts 25 and 89
            // and a unit of 5, the bands come to 120, 320 and 40, totaling 480.
            if (dayProgram[1].Start != 0)
            {
                this.TimeSpan2Height = Convert.ToInt32((dayProgram[1].Start - dayProgram[0].Start) * yOffset);
            }
            else if (dayProgram[0].Start != 0)
            {
                this.TimeSpan2Height = Convert.ToInt32((97 - dayProgram[0].Start) * yOffset);
            }
            else
            {
                // Neither period is set, and band 1 already fills the whole height.
                this.TimeSpan2Height = 0;
            }

            if (dayProgram[2].Start != 0)
            {
                this.TimeSpan3Height = Convert.ToInt32((dayProgram[2].Start - dayProgram[1].Start) * yOffset);
            }
            else if (dayProgram[1].Start != 0)
            {
                this.TimeSpan3Height = Convert.ToInt32((97 - dayProgram[1].Start) * yOffset);
            }
            else
            {
                this.TimeSpan3Height = 0;
            }

            if (dayProgram[3].Start != 0)
            {
                this.TimeSpan4Height = Convert.ToInt32((dayProgram[3].Start - dayProgram[2].Start) * yOffset);
            }
            else if (dayProgram[2].Start != 0)
            {
                this.TimeSpan4Height = Convert.ToInt32((97 - dayProgram[2].Start) * yOffset);
            }
            else
            {
                this.TimeSpan4Height = 0;
            }

            // The last band always runs from period 3's start to the end of the day.
            if (dayProgram[3].Start != 0)
            {
                this.TimeSpan5Height = Convert.ToInt32((97 - dayProgram[3].Start) * yOffset);
            }
            else
            {
                this.TimeSpan5Height = 0;
            }
        }

        /// <summary>
        /// The callback runs on every value change, including ones made before layout, when
        /// ActualHeight is still 0.
        /// </summary>
        private static void OnControlChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((DayProgramControl)d).Draw();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
