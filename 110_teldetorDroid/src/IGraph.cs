/*
 * Declares the operations a chart wrapper offers over a SciChart surface: building the surface,
 * axes, legends and chart modifiers, adding fast line series per Location, animating zoom to
 * extents, redrawing, resizing the legends, limiting ranges and disposing.
 */
using Ixnemex.Graph.Model;
using SciChart.Charting.Visuals.RenderableSeries;

namespace teldetor.Droid
{
    public interface IGraph
    {
        void InitSurface();

        void InitAxis();

        void AppendAxis();

        void SetShowLegend(bool left, bool right);

        void InitChartModifier();

        void AddFastLineRenderableSerie(Location location, FastLineRenderableSeries serie);

        void AppendChartModifiers();

        void AnimateZoomExtents(long duration);

        void InvalidateSurface();

        void InitLeftLegend();

        void InitRightLegend();

        void Dispose();

        void UpdateLegendsFrame(int parentHeight, int parentWidth);

        void SetRangeLimiter();
    }
}
