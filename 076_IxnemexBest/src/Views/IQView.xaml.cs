using System;
using System.Security;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Extensions.DependencyInjection;
using Ixnemex.Best.Common;

namespace Ixnemex.Best.Views
{
    public partial class IQBusView : UserControl
    {
        // Using a DependencyProperty as the backing store for TopHeight.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty topHeightProperty =
            DependencyProperty.Register("TopHeight", typeof(GridLength), typeof(IQBusView), new UIPropertyMetadata(null));

        // Using a DependencyProperty as the backing store for LeftWidth.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty leftWidthProperty =
            DependencyProperty.Register("LeftWidth", typeof(GridLength), typeof(IQBusView), new UIPropertyMetadata(null));

        // Using a DependencyProperty as the backing store for LeftMaxWidth.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty leftMaxWidthProperty =
            DependencyProperty.Register("LeftMaxWidth", typeof(Double), typeof(IQBusView), new UIPropertyMetadata(null));

        // Using a DependencyProperty as the backing store for RightWidth.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty rightWidthProperty =
            DependencyProperty.Register("RightWidth", typeof(GridLength), typeof(IQBusView), new UIPropertyMetadata(null));

        /// <summary>
        /// Height of the top row. It is set once in This_Loaded.
        /// </summary>
        public GridLength TopHeight
        {
            get { return (GridLength) GetValue(topHeightProperty); }
            set { SetValue(topHeightProperty, value); }
        }

        /// <summary>
        /// Width of the left column. It starts at the same value as RightWidth, so both side panels
        /// open equal.
        /// </summary>
        public GridLength LeftWidth
        {
            get { return (GridLength)GetValue(leftWidthProperty); }
            set { SetValue(leftWidthProperty, value); }
        }

        /// <summary>
        /// Upper limit for the left column, in device-independent pixels.
        /// </summary>
        public Double LeftMaxWidth
        {
            get { return (Double)GetValue(leftMaxWidthProperty); }
            set { SetValue(leftMaxWidthProperty, value); }
        }


        /// <summary>
        /// Width of the right column. It matches LeftWidth when the view loads.
        /// </summary>
        public GridLength RightWidth
        {
            get { return (GridLength)GetValue(rightWidthProperty); }
            set { SetValue(rightWidthProperty, value); }
        }

        public IQBusView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs on every Loaded event. If the view is unloaded and loaded again, any widths the
        /// user dragged are reset to these values.
        /// </summary>
        private void This_Loaded(object sender, RoutedEventArgs e)
        {
            // To get a good feel for what to use, a user can drag the divider and then
            // use a getter to read this.  One can setup a user control for that if desired.
            // I just did this in code.
            GridLengthConverter gridLengthConvert = new GridLengthConverter();
            // A star value takes a share of the leftover height. Against a 1* row, 3.5* gets 3.5
            // of every 4.5 parts, so about 78% of the space.
            TopHeight = (GridLength)gridLengthConvert.ConvertFromString("3.5*");
            // Without a star, the number is read as a fixed pixel width.
            LeftWidth = (GridLength)gridLengthConvert.ConvertFromString("228.164336878618");
            // The default left width of about 228 stays below this 430 limit.
            LeftMaxWidth = 430.0;
            RightWidth = (GridLength)gridLengthConvert.ConvertFromString("228.164336878618");
        }

    }
}
