/*
 * A sprite-based chart point marker that also stores an integer resource id.
 */
using Android.Graphics;
using SciChart.Charting.Visuals.PointMarkers;

namespace teldetor.Droid
{
    public class AlarmPointMarker: SpritePointMarker
    {
        public int ResourceId { get; set; }

        public AlarmPointMarker(ISpritePointMarkerDrawer callback):base(callback) { }
    }
}
