using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Ixnemex.Best.Common.UI.Controls
{
    /// <summary>
    /// Image whose vector source can be recoloured by Brush without touching the shared original
    /// drawing.
    /// </summary>
    public class ImageEx : Image
    {
        /// <summary>
        /// Set while a cloned DrawingImage source is being assigned, so that nested change is not cloned.
        /// </summary>
        private bool callStop;

        public static readonly DependencyProperty BrushProperty =
            DependencyProperty.Register(nameof(Brush),
                typeof(Brush), typeof(ImageEx),
                new PropertyMetadata(null));

        static ImageEx()
        {
        }

        public ImageEx()
        {
            this.callStop = false;
        }

        public Brush Brush
        {
            get { return (Brush)this.GetValue(BrushProperty); }
            set { this.SetValue(BrushProperty, value); }
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            // Setting Source inside this handler re-enters it; callStop keeps that nested call
            // from cloning again.
            if (e.Property.Name == "Source" && !this.callStop)
            {
                if (Source is DrawingImage drawingImage)
                {
                    // Clone source to avoid modification of original source's shared drawing fill,
                    // if Brush was set to explicit color afterwards.
                    this.callStop = true;
                    Source = (ImageSource)drawingImage.Clone();
                    this.callStop = false;
                    this.ChangeBrush();
                }
            }
            else if (e.Property.Name == "Brush")
            {
                // Only an unfrozen clone can be recoloured. Frozen sources, such as shared
                // resources before cloning, are skipped silently.
                this.ChangeBrush();
            }
        }

        private void ChangeBrush()
        {
            if (Source is DrawingImage image)
            {
                // May not have adjusted icons source yet.
                if (!image.IsFrozen)
                {
                    // For some reason the Drawings can be wrapped by another drawing group, so we have to skip that
                    // grouping-drawing and access the main drawing group directly.
                    if (image.Drawing is DrawingGroup rootGroup)
                    {
                        // Only direct children of the root group are recoloured; nested groups and
                        // non-geometry drawings keep their own brushes.
                        foreach (var drawing in rootGroup.Children)
                        {
                            // We can't set brush for each icon, since they can be the ones which.
                            // aren't visible and needs to have some kind of automatic brush set
                            if (drawing is GeometryDrawing draw)
                            {
                                draw.Brush = this.Brush;
                            }
                        }
                    }
                }
            }
        }

    }

}
