/*
 * Converts view-model graph series into SciChart objects for the Android chart.
 * ToFastLineRenderableSeries copies data, axis ids and flags onto a FastLineRenderableSeries,
 * picks a pen and adds a point marker when the series carries a graph event. Series with an event
 * get a plain SolidPenStyle plus a marker, while the others get a SolidImagePenStyle whose
 * drawable CustomLegendItem shows as the legend icon. ToSeriesInfo wraps a renderable series with
 * its name and colour, which the legend then binds.
 */
using System;
using Android.Content;
using CC.Utilities;
using Ixnemex.Graph.Model;
using teldetor.ViewModels;
using SciChart.Charting.Model.DataSeries;
using SciChart.Charting.Visuals.PointMarkers;
using SciChart.Charting.Visuals.RenderableSeries;
using SciChart.Charting.Visuals.RenderableSeries.HitTest;
using SciChart.Drawing.Common;

namespace teldetor.Droid
{
    public static class GraphUtilities
    {
        /// <summary>
        /// Creates a new SciChart series with the same name and appends all X and Y values in one
        /// call, pairing them by position.
        /// </summary>
        public static SciChart.Charting.Model.DataSeries.XyDataSeries<X, Y> ToDataSeries<X, Y>(this teldetor.ViewModels.XyDataSeries<X, Y> series)
            where X : IComparable
            where Y : IComparable
        {
            var dataSeries = new SciChart.Charting.Model.DataSeries.XyDataSeries<X, Y>()
            {
                SeriesName = series.SeriesName,
            };

            dataSeries.Append(series.XVals, series.YVals);

            return dataSeries;
        }

        /// <summary>
        /// If IsNotNull fails, the returned series keeps default settings and has no data.
        /// </summary>
        public static FastLineRenderableSeries ToFastLineRenderableSeries(this GraphLineRenderableSeries series, Context context)
        {
            var fastRender = new FastLineRenderableSeries();

            if (series.IsNotNull())
            {
                fastRender.DataSeries = ToDataSeries(series.DataSeries);
                fastRender.StrokeStyle = GetStrokeStyle(series);
                fastRender.XAxisId = series.XAxisId;
                fastRender.YAxisId = series.YAxisId;
                fastRender.IsVisible = series.IsVisible;
                fastRender.IsDigitalLine = series.IsDigitalLine;

                // Only event-bearing series get a marker, matching GetStrokeStyle, which gives
                // these series a plain pen instead of an image pen.
                if (series.PointMarkerGraphEvent != null)
                {
                    // The context is passed on because icon markers resolve their drawable by
                    // name.
                    fastRender.PointMarker = GeneratePointMarker(series.PointMarkerGraphEvent, context);
                }
            }

            return fastRender;
        }

        /// <summary>
        /// The pen colour comes from the series' R, G and B components; the pen width comes from
        /// StrokeStyleTickness.
        /// </summary>
        private static PenStyle GetStrokeStyle(GraphLineRenderableSeries graphSeries)
        {
            if (graphSeries.PointMarkerGraphEvent != null)
            {
                return new SolidPenStyle(new Android.Graphics.Color(graphSeries.ColorR, graphSeries.ColorG, graphSeries.ColorB), graphSeries.StrokeStyleTickness);
            }
            else
            {
                // Each line type maps to a legend drawable; unrecognised types fall back to
                // squared_trace, the same as Squared.
                switch (graphSeries.SerieLineType)
                {
                    case (LineType.Squared):
                        return new SolidImagePenStyle(new Android.Graphics.Color(graphSeries.ColorR, graphSeries.ColorG, graphSeries.ColorB),
                                                              graphSeries.StrokeStyleTickness,
                                                              Resource.Drawable.squared_trace);

                    case (LineType.Dashed):
                        return new SolidImagePenStyle(new Android.Graphics.Color(graphSeries.ColorR, graphSeries.ColorG, graphSeries.ColorB),
                                                              graphSeries.StrokeStyleTickness,
                                                              Resource.Drawable.dashed_trace);

                    case (LineType.Marked):
                        return new SolidImagePenStyle(new Android.Graphics.Color(graphSeries.ColorR, graphSeries.ColorG, graphSeries.ColorB),
                                                              graphSeries.StrokeStyleTickness,
                                                              Resource.Drawable.marked_trace);

                    case (LineType.DottedMarked):
                        return new SolidImagePenStyle(new Android.Graphics.Color(graphSeries.ColorR, graphSeries.ColorG, graphSeries.ColorB),
                                                              graphSeries.StrokeStyleTickness,
                                                              Resource.Drawable.marked_dotted_trace);

                    default:
                        return new SolidImagePenStyle(new Android.Graphics.Color(graphSeries.ColorR, graphSeries.ColorG, graphSeries.ColorB),
                                                              graphSeries.StrokeStyleTickness,
                                                              Resource.Drawable.squared_trace);

                }
            }
        }

        /// <summary>
        /// Triangle and point events become 30 by 30 markers, filled and outlined in the event
        /// colour with a stroke width of 2. Unrecognised kinds fall back to the triangle.
        /// </summary>
        private static BasePointMarker GeneratePointMarker(GraphEvent graphEvent, Context context)
        {
            var color = new Android.Graphics.Color(graphEvent.Color.R, graphEvent.Color.G, graphEvent.Color.B);

            switch (graphEvent.EventPoint)
            {
                case (EventPoint.Triangle):
                    {
                        var triangle = new TrianglePointMarker();
                        triangle.Width = 30;
                        triangle.Height = 30;
                        triangle.FillStyle = new SolidBrushStyle(color);
                        triangle.StrokeStyle = new SolidPenStyle(color, 2);
                        return triangle;
                    }
                case (EventPoint.Point):
                    {
                        var ellipse = new EllipsePointMarker();
                        ellipse.Width = 30;
                        ellipse.Height = 30;
                        ellipse.FillStyle = new SolidBrushStyle(color);
                        ellipse.StrokeStyle = new SolidPenStyle(color, 2);
                        return ellipse;
                    }
                case (EventPoint.Icon):
                    {
                        // Icon events are treated as GraphAlarm; IconId is a drawable name looked
                        // up at runtime in the app package, and GetIdentifier returns 0 when no
                        // drawable has that name.
                        var alarm = graphEvent as GraphAlarm;
                        var resId = context.Resources.GetIdentifier(alarm.IconId, "drawable", context.PackageName);
                        var alarmPoint = new AlarmPointMarker(new CustomSpritePointMarkerCallback(context, resId));
                        alarmPoint.Width = 35;
                        alarmPoint.Height = 35;
                        // The id is kept on the marker so CustomLegendItem can show the same icon
                        // in the legend.
                        alarmPoint.ResourceId = resId;

                        return alarmPoint;
                    }
                default:
                    {
                        var triangle = new TrianglePointMarker();
                        triangle.Width = 30;
                        triangle.Height = 30;
                        triangle.FillStyle = new SolidBrushStyle(color);
                        triangle.StrokeStyle = new SolidPenStyle(color, 2);
                        return triangle;
                    }
            }

        }

        /// <summary>
        /// Builds the SeriesInfo that CustomLegendItem.BindSeriesInfo casts and reads. The name
        /// comes from the data series and the colour from the renderable series.
        /// </summary>
        public static SeriesInfo ToSeriesInfo(this IRenderableSeries serie)
        {
            var info = new SeriesInfo(serie as Java.Lang.Object)
            {
                SeriesName = serie.DataSeries.SeriesName,
                SeriesColor = serie.SeriesColor
            };

            return info;
        }
    }

}
