/*
 * A solid chart pen style that also stores a legend image resource id, which defaults to 0 in both
 * constructors.
 */
using Android.Graphics;
using SciChart.Drawing.Common;

namespace teldetor.Droid
{
    public class SolidImagePenStyle : SolidPenStyle
    {
        public int LegendImageResourceId { get; set; }

        public SolidImagePenStyle(Color color, float thickness = 1f, int legendImageResourceId = 0) : base(color, thickness)
        {
            LegendImageResourceId = legendImageResourceId;
        }
        /// <summary>
        /// Passes the colour to the base as its int value, along with the anti-aliasing flag and
        /// the dash pattern.
        /// </summary>
        public SolidImagePenStyle(Color color, bool antiAliasing = true, float thickness = 1f, float[] strokeDashArray = null, int legendImageResourceId= 0) : base((int)color, antiAliasing, thickness, strokeDashArray)
        {
            LegendImageResourceId = legendImageResourceId;
        }
    }
}
