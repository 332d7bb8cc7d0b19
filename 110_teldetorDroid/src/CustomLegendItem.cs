/*
 * Renders one SciChart legend row for a series and toggles that series' visibility when the row is
 * tapped. BindSeriesInfo reads the colour, name and marker or pen image from the bound SeriesInfo,
 * styles the row from the series' visibility and registers this item as the row's click listener.
 * Each click publishes the data series' name through DisabledSeriesChanged, then flips visibility,
 * restyles the row and invalidates the series. OnClick depends on BindSeriesInfo having run first,
 * because it reads the stored SeriesInfo.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using SciChart.Charting.Visuals.Legend;
using SciChart.Charting.Visuals.PointMarkers;
using SciChart.Charting.Visuals.RenderableSeries;
using SciChart.Charting.Visuals.RenderableSeries.HitTest;
using SciChart.Core.Framework;
using SciChart.Drawing.Common;
using System.Reactive.Subjects;

namespace teldetor.Droid
{
    public class CustomLegendItem : LegendItemBase, View.IOnClickListener
    {
        /// <summary>
        /// Finds the root layout, icon and label in the inflated row view; FindViewById returns
        /// null for any id missing from the layout.
        /// </summary>
        public CustomLegendItem(View view) : base(view)
        {
            LlRoot = view.FindViewById<LinearLayout>(Resource.Id.ll_root);
            IvLegendItemPoint = view.FindViewById<ImageView>(Resource.Id.iv_legend_item_point);
            TvLegendItemLabel = view.FindViewById<TextView>(Resource.Id.tv_legend_item_label);
        }


        private LinearLayout LlRoot { get; set; }
        private ImageView IvLegendItemPoint { get; set; }
        private TextView TvLegendItemLabel { get; set; }
        private SeriesInfo currentSeriesInfo { get; set; }
        private string hexColor { get; set; }
        /// <summary>
        /// Backs DisabledSeriesChanged; subscribers get a value on every assignment to
        /// DataSeriesName, even when the same name is assigned again.
        /// </summary>
        private Subject<string> _disabledSeriesChanged = new Subject<string>();
        public IObservable<string> DisabledSeriesChanged => _disabledSeriesChanged;
        private string _dataSeriesName;
        public string DataSeriesName
        {
            get { return _dataSeriesName; }
            set
            {
                _dataSeriesName = value;
                _disabledSeriesChanged.OnNext(_dataSeriesName);
            }
        }

        public override void ApplyThemeProvider(SciChart.Charting.Themes.IThemeProvider themeProvider)
        {
            var fontStyle = themeProvider.DefaultLabelTextStyle;
            fontStyle.InitTextView(TvLegendItemLabel);
        }

        public override void BindSeriesInfo(Java.Lang.Object source, SciChartLegend legend)
        {
            currentSeriesInfo = (SeriesInfo)source;
            var hasPointMarker = currentSeriesInfo.RenderableSeries.PointMarker != null;
            // Masking to the low 24 bits drops alpha, so the format always yields six hex digits;
            // for example 0xFF3366CC becomes "#3366CC".
            hexColor = Java.Lang.String.Format("#%06X", (0xFFFFFF & currentSeriesInfo.SeriesColor));

            if (hasPointMarker)
                SetImageAccordingToPointMarker(currentSeriesInfo.RenderableSeries.PointMarker);
            else
            {
                // Series without a point marker get a SolidImagePenStyle from
                // GraphUtilities.GetStrokeStyle, and its drawable becomes the legend icon.
                var solidImgStrokeStyle = currentSeriesInfo.RenderableSeries.StrokeStyle as SolidImagePenStyle;
                IvLegendItemPoint.SetImageResource(solidImgStrokeStyle.LegendImageResourceId);
            }

            TvLegendItemLabel.Text = string.IsNullOrEmpty(currentSeriesInfo.SeriesName) ?
                                     "Unknown Series Name" :
                                     currentSeriesInfo.SeriesName;

            StyleLegendItems(currentSeriesInfo.IsVisible);

            LlRoot.Tag = currentSeriesInfo.IsVisible;
            LlRoot.SetOnClickListener(this);
        }

        /// <summary>
        /// Picks an icon that matches the marker type; an alarm marker supplies its own drawable
        /// id, and other marker types leave the icon unchanged.
        /// </summary>
        private void SetImageAccordingToPointMarker(IPointMarker pointMarker)
        {
            if (pointMarker is TrianglePointMarker)
            {
                IvLegendItemPoint.SetImageResource(Resource.Drawable.triangle_fill);
                return;
            }

            if (pointMarker is EllipsePointMarker)
            {
                IvLegendItemPoint.SetImageResource(Resource.Drawable.point_fill);
                return;
            }

            if (pointMarker is AlarmPointMarker) {
                var alarme = pointMarker as AlarmPointMarker;
                IvLegendItemPoint.SetImageResource(alarme.ResourceId);
                return;
            }
        }

        private void StyleLegendItems(bool isChecked)
        {
            // Visible series use their own colour; hidden ones turn the icon and label a fixed
            // grey.
            var color = isChecked ?  Color.ParseColor(hexColor) : Color.ParseColor("#d4d5d5");
            // Multiply tints the drawable so its white areas take the chosen colour.
            IvLegendItemPoint.SetColorFilter(color, PorterDuff.Mode.Multiply);
            TvLegendItemLabel.SetTextColor(color);
        }

        public void OnClick(View v)
        {
            var serie = currentSeriesInfo.RenderableSeries;

            // Subscribers are notified before visibility is flipped, so the event marks the click
            // itself rather than the resulting state.
            DataSeriesName = serie.DataSeries.SeriesName;
            serie.IsVisible = !serie.IsVisible;
            StyleLegendItems(serie.IsVisible);

            // Forces the chart to redraw so the series appears or disappears.
            serie.InvalidateElement();
        }
    }
}
