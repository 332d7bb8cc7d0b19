/*
 * Maps profile numbers to a fixed set of ten solid brushes and keeps a separate brush for inactive
 * items. The static constructor fills PROFILEBRUSHES before any member of the class is used.
 * GetBrushFromProfile then indexes into that array with a bounds check, so the profile models and
 * the profile control all get the same brush instance for a given profile.
 */
using System;
using System.Windows.Media;

namespace Accessors
{
    internal class BrushPalette
    {
        /// <summary>The inactive brush.</summary>
        public static Brush INACTIVE_BRUSH = (Brush)new SolidColorBrush(Color.FromRgb((byte)204, (byte)204, (byte)204));
        /// <summary>The profilebrushes.</summary>
        public static Brush[] PROFILEBRUSHES;

        /// <summary>
        /// Returns the shared brush for a zero-based profile; for example, profile 3 gives the
        /// fourth entry. A value below zero, or at or above the array length, throws
        /// ArgumentException instead of an index error.
        /// </summary>
        public static Brush GetBrushFromProfile(int profile)
        {
            if (profile < 0 || profile >= PROFILEBRUSHES.Length)
            {
                throw new ArgumentException("Invalid value! Must be between 0 and 9");
            }
            return PROFILEBRUSHES[profile];
        }
        /// <summary>
        /// Initializes the <see cref="BrushPalette"/> class.
        /// </summary>
        static BrushPalette()
        {
            Brush[] vbrushes = new Brush[10];
            vbrushes[0] = (Brush)new SolidColorBrush(Color.FromRgb((byte)65, (byte)166, (byte)42));
            vbrushes[1] = (Brush)new SolidColorBrush(Color.FromRgb((byte)148, (byte)195, (byte)107));
            vbrushes[2] = (Brush)new SolidColorBrush(Color.FromRgb((byte)206, (byte)227, (byte)185));
            vbrushes[3] = (Brush)new SolidColorBrush(Color.FromRgb((byte)231, (byte)241, (byte)220));
            vbrushes[4] = (Brush)new SolidColorBrush(Color.FromRgb((byte)245, (byte)212, (byte)33));
            vbrushes[5] = (Brush)new SolidColorBrush(Color.FromRgb((byte)235, (byte)217, (byte)140));
            vbrushes[6] = (Brush)new SolidColorBrush(Color.FromRgb((byte)252, (byte)247, (byte)227));
            vbrushes[7] = (Brush)new SolidColorBrush(Color.FromRgb((byte)135, (byte)136, (byte)138));
            vbrushes[8] = (Brush)new SolidColorBrush(Color.FromRgb((byte)198, (byte)199, (byte)200));
            vbrushes[9] = (Brush)new SolidColorBrush(Color.FromRgb((byte)236, (byte)237, (byte)237));
            PROFILEBRUSHES = vbrushes;
        }
    }
}
