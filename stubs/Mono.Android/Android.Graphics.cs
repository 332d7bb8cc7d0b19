// A stand-in for Android.Graphics of Mono.Android, not the real library: colours and plain drawing objects
// that keep their values; nothing is rendered.
using System;
using System.Globalization;

namespace Android.Graphics
{
    public struct Color
    {
        private readonly int argb;

        public Color(int argb)
        {
            this.argb = argb;
        }

        public Color(byte r, byte g, byte b) : this(r, g, b, (byte)255)
        {
        }

        public Color(byte r, byte g, byte b, byte a)
        {
            argb = (a << 24) | (r << 16) | (g << 8) | b;
        }

        public Color(int r, int g, int b) : this((byte)r, (byte)g, (byte)b, (byte)255)
        {
        }

        public Color(int r, int g, int b, int a) : this((byte)r, (byte)g, (byte)b, (byte)a)
        {
        }

        public byte A => (byte)(argb >> 24);
        public byte R => (byte)(argb >> 16);
        public byte G => (byte)(argb >> 8);
        public byte B => (byte)argb;

        public int ToArgb() => argb;

        public static implicit operator int(Color c) => c.argb;

        public static Color Transparent => new Color(0);
        public static Color Black => new Color(unchecked((int)0xFF000000));
        public static Color White => new Color(unchecked((int)0xFFFFFFFF));
        public static Color Gray => new Color(unchecked((int)0xFF888888));
        public static Color DarkGray => new Color(unchecked((int)0xFF444444));
        public static Color LightGray => new Color(unchecked((int)0xFFCCCCCC));

        /// <summary>Parses "#RRGGBB" or "#AARRGGBB"; anything else throws, as on Android.</summary>
        public static Color ParseColor(string colorString)
        {
            if (string.IsNullOrEmpty(colorString) || colorString[0] != '#' || (colorString.Length != 7 && colorString.Length != 9))
            {
                throw new ArgumentException("Unknown color: " + colorString);
            }
            var value = uint.Parse(colorString.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            if (colorString.Length == 7)
            {
                value |= 0xFF000000;
            }
            return new Color(unchecked((int)value));
        }

        public override string ToString() => "#" + ((uint)argb).ToString("X8");
    }

    public class PorterDuff : Java.Lang.Object
    {
        public enum Mode
        {
            Clear,
            Multiply,
            Screen,
            Add,
        }
    }

    public class Point : Java.Lang.Object
    {
        public Point()
        {
        }

        public Point(int x, int y)
        {
            X = x;
            Y = y;
        }

        public int X { get; set; }
        public int Y { get; set; }
    }

    public class Rect : Java.Lang.Object
    {
        public Rect()
        {
        }

        public Rect(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }

        public int Width() => Right - Left;

        public int Height() => Bottom - Top;

        public bool Contains(int x, int y) => x >= Left && x < Right && y >= Top && y < Bottom;
    }

    public enum TypefaceStyle
    {
        Normal = 0,
        Bold = 1,
    }

    public class Typeface : Java.Lang.Object
    {
        private Typeface(TypefaceStyle style)
        {
            Style = style;
        }

        public TypefaceStyle Style { get; }

        public static Typeface Default { get; } = new Typeface(TypefaceStyle.Normal);

        public static Typeface Create(Typeface family, TypefaceStyle style) => new Typeface(style);
    }

    public class Paint : Java.Lang.Object
    {
        public enum Style
        {
        }

        public Paint()
        {
        }

        public Paint(PaintFlags flags)
        {
        }

        public Color Color { get; set; }
        public float TextSize { get; set; }
        public bool AntiAlias { get; set; }
        private Style style;
    }

    [Flags]
    public enum PaintFlags
    {
        AntiAlias = 1,
    }

    public class Bitmap : Java.Lang.Object
    {
        public enum Config
        {
        }

        private Bitmap(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }
        public int Height { get; }
    }

    /// <summary>Drawing calls are accepted and draw nothing.</summary>
    public class Canvas : Java.Lang.Object
    {
        public Canvas()
        {
        }

        public Canvas(Bitmap bitmap)
        {
        }

        public int Width { get; set; }
        public int Height { get; set; }
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        public virtual int IntrinsicWidth => 0;

        public virtual int IntrinsicHeight => 0;

        public int Alpha { get; set; } = 255;

        public Rect Bounds { get; private set; } = new Rect();

        public void SetBounds(int left, int top, int right, int bottom)
        {
            Bounds = new Rect(left, top, right, bottom);
        }

        public void SetColorFilter(Color color, PorterDuff.Mode mode)
        {
        }

        /// <summary>Each drawable here keeps its own state already, so it is its own mutable copy.</summary>
        public Drawable Mutate() => this;

        public void SetTint(int tintColor)
        {
        }

        public virtual void Draw(Canvas canvas)
        {
        }
    }

    public class ColorDrawable : Drawable
    {
        public ColorDrawable()
        {
        }

        public ColorDrawable(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }
}
