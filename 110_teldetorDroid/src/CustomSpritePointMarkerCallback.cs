/*
 * Supplies a SciChart sprite point marker with an image. The constructor loads the drawable once
 * from the context and resource id, each OnDraw call reuses it, and the stroke and fill paints go
 * unused.
 */
namespace teldetor.Droid
{
    using System;
    using Android.Graphics;
    using Android.Graphics.Drawables;
    using Android.Support.V4.Content;
    using SciChart.Charting.Visuals;
    using SciChart.Charting.Visuals.PointMarkers;
    using Java.Interop;
    using SciChart.Charting.Visuals.RenderableSeries;

    public class CustomSpritePointMarkerCallback : Java.Lang.Object, SpritePointMarker.ISpritePointMarkerDrawer
    {
        public Drawable ImageDrawable { get; set; }

        public int DrawableId { get; set; }

        public CustomSpritePointMarkerCallback(Android.Content.Context context, int drawableId)
        {
            this.DrawableId = drawableId;
            this.ImageDrawable = ContextCompat.GetDrawable(context, drawableId);
        }

        public void OnDraw(Canvas canvas, Paint stroke, Paint fill)
        {
            // Bounds are set on every draw, so the image always fills the current sprite canvas.
            this.ImageDrawable.SetBounds(0, 0, canvas.Width, canvas.Height);
            this.ImageDrawable.Draw(canvas);
        }
    }
}
