using System.Collections.Concurrent;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Hosting;

namespace Best.Core.Data;

/// <summary>
/// A brand colour re-tinted from one DevExpress theme - see <see cref="ThemeSkin.BaseTheme"/>. Colours keep their lightness
/// and contrast while taking on the skin's hue and saturation.
/// </summary>
public sealed record ThemeSkin(
    string Key,
    string Label,
    string BaseTheme,
    double Hue,
    double Saturation,
    double Lightness,
    string Swatch)
{
    /// <summary>Dark chrome - built on the Blazing Dark theme.</summary>
    public bool IsDark => BaseTheme == ThemeSkins.DarkBase;
}

/// <summary>
/// Recolours the two DevExpress base themes into brand skins by moving colours within a hue band,
/// and measures contrast.
/// </summary>
public static class ThemeSkins
{
    /// <summary>The swatch of a stored selection, or the default brand colour.</summary>
    public static string BrandColor(string? key) => Find(key)?.Swatch ?? "#5F368D";
    /// <summary>The light base theme's DevExpress key.</summary>
    public const string LightBase = "blazing-berry";
    /// <summary>The dark base theme's DevExpress key.</summary>
    public const string DarkBase  = "blazing-dark";

    /// <summary>Hue band of the light theme's purples, and its centre.</summary>
    private const double LightCentre = 268, LightFrom = 250, LightTo = 300;
    /// <summary>Hue band of the dark theme's indigo, violet and purple chrome, and its centre.</summary>
    private const double DarkCentre = 285, DarkFrom = 240, DarkTo = 310;

    /// <summary>
    /// Columns: hue is the target in degrees, sat multiplies saturation, lum is a lightness nudge
    /// scaled by distance from mid-grey, and swatch is the preview colour.
    /// </summary>
    public static readonly IReadOnlyList<ThemeSkin> All =
    [
        //               key                     label                    base              hue    sat   lum    swatch
        new("ocean-breeze",   "Ocean Breeze",            LightBase, 205, 1.05, -0.02, "#1f6fa8"),
        new("teal-lagoon",    "Teal Lagoon",             LightBase, 176, 0.95, -0.06, "#127a78"),
        new("emerald-garden", "Emerald Garden",          LightBase, 148, 0.85, -0.07, "#2b7a4b"),
        new("sunset-amber",   "Sunset Amber",            LightBase,  22, 1.15, -0.05, "#b3501b"),
        new("rose-blossom",   "Rose Blossom",            LightBase, 335, 1.00, -0.02, "#a8386b"),
        new("royal-indigo",   "Royal Indigo",            LightBase, 232, 1.05, -0.02, "#3f4fa8"),
        new("slate-graphite", "Slate Graphite",          LightBase, 214, 0.30, -0.03, "#4a5866"),
        new("midnight-ocean", "Midnight Ocean (dark)",   DarkBase,  205, 1.00, -0.12, "#1470b0"),
        new("emerald-night",  "Emerald Night (dark)",    DarkBase,  152, 0.90, -0.16, "#128a4c"),
        new("ember-glow",     "Ember Glow (dark)",       DarkBase,   22, 1.05,  0.03, "#e0702a"),
        new("rose-noir",      "Rose Noir (dark)",        DarkBase,  335, 1.00,  0.03, "#dc4a8a"),
    ];

    /// <summary>Relative url() references - the recolored stylesheet is served from elsewhere, so they're pointed at the DevExpress theme folder.</summary>
    private static readonly Regex RelativeUrl = new(
        @"url\((?<quote>['""]?)(?!https?:|data:|/|#)(?<path>[^'"")]+)\k<quote>\)",
        RegexOptions.Compiled);

    /// <summary>Hex colours, also URL-encoded ones inside inline svg images.</summary>
    private static readonly Regex HexColour = new(
        // The lookahead keeps a longer hex run from matching in part.
        // An 8-digit colour's last pair is alpha, passed through untouched.
        @"(?<prefix>#|%23)(?<hex>[0-9a-fA-F]{8}|[0-9a-fA-F]{6}|[0-9a-fA-F]{3})(?![0-9a-fA-F])",
        RegexOptions.Compiled);

    /// <summary>r, g, b triplets - rgb()/rgba() values and the themes' *-rgb variables.</summary>
    private static readonly Regex Triplet = new(
        @"(?<![\d.])(?<r>\d{1,3})\s*,\s*(?<g>\d{1,3})\s*,\s*(?<b>\d{1,3})(?![\d.])",
        RegexOptions.Compiled);

    public static ThemeSkin? Find(string? key) => All.FirstOrDefault(s => string.Equals(s.Key, key, StringComparison.OrdinalIgnoreCase));

    public static string Recolor(string css, ThemeSkin skin)
    {
        // Runs first: the later colour passes would otherwise rewrite hex- or digit-like text
        // inside url() paths, which must keep pointing at the theme folder.
        var passOne = RelativeUrl.Replace(css, m =>
            $"url({m.Groups["quote"].Value}/_content/DevExpress.Blazor.Themes/{m.Groups["path"].Value}{m.Groups["quote"].Value})");

        var passTwo = HexColour.Replace(passOne, m =>
        {
            var hex = m.Groups["hex"].Value;
            // Short form is expanded by doubling each digit, so "abc" becomes "aabbcc"; a
            // three-digit colour is always written back in six-digit form.
            var full = hex.Length == 3 ? string.Concat(hex.Select(c => new string(c, 2))) : hex;
            var colour = (
                Convert.ToInt32(full[..2], 16),
                Convert.ToInt32(full.Substring(2, 2), 16),
                Convert.ToInt32(full.Substring(4, 2), 16));
            var adapted = Shift(colour, skin);
            // Untouched colours keep their original text, including case and short form, so only
            // band colours differ from the stock stylesheet.
            var unchanged = Equals(adapted, colour);

            return unchanged
                ? m.Value
                : m.Groups["prefix"].Value + $"{adapted.r:x2}{adapted.g:x2}{adapted.b:x2}" + (full.Length == 8 ? full[6..] : string.Empty);
        });

        // Runs after the hex pass, which never writes digit-comma triplets, so no colour is
        // shifted twice.
        var passThree = Triplet.Replace(passTwo, m =>
        {
            var (red, green, blue) = (
                int.Parse(m.Groups["r"].Value, CultureInfo.InvariantCulture),
                int.Parse(m.Groups["g"].Value, CultureInfo.InvariantCulture),
                int.Parse(m.Groups["b"].Value, CultureInfo.InvariantCulture));
            // Numbers above 255 mean the match is not a colour, so it is left alone rather than
            // clamped.
            if (red > byte.MaxValue || green > byte.MaxValue || blue > byte.MaxValue)
            {
                return m.Value; // not a triplet - three numbers some other way
            }

            var adapted = Shift((red, green, blue), skin);
            var unchanged = adapted == (red, green, blue);

            return unchanged ? m.Value : $"{adapted.r}, {adapted.g}, {adapted.b}";
        });

        // Appended last so its :root rule overrides the theme's own body background by source
        // order.
        return passThree + PageBackground(skin);
    }

    /// <summary>
    /// A light skin's page background, a pale tint of its own hue; a dark skin keeps the theme's own background.
    /// </summary>
    private static string PageBackground(ThemeSkin skin)
    {
        if (skin.IsDark)
        {
            return string.Empty;
        }

        // Held at 0.965 lightness so text keeps its contrast against it.
        var (r, g, b) = FromHsl(skin.Hue, Math.Min(0.45, 0.35 * skin.Saturation + 0.05), 0.965);
        return $"\n:root,:root[data-bs-theme=light]{{--bs-body-bg:#{r:x2}{g:x2}{b:x2};--bs-body-bg-rgb:{r}, {g}, {b}}}\n";
    }

    /// <summary>
    /// Moves a colour from the base theme's hue band to the skin's hue, scales its saturation and nudges its lightness by the skin's values.
    /// Greys and colours outside the band are left as they are.
    /// </summary>
    public static (int r, int g, int b) Shift((int r, int g, int b) colour, ThemeSkin skin)
    {
        var (hue, saturation, lightness) = ToHsl(colour.r, colour.g, colour.b);
        var (fromHue, toHue, centreHue) = skin.IsDark ? (DarkFrom, DarkTo, DarkCentre) : (LightFrom, LightTo, LightCentre);
        // below this saturation a colour counts as grey
        var neutralLimit = skin.IsDark ? 0.02 : 0.05;
        // Greys and out-of-band hues, such as status reds and greens, keep their colour, so only
        // the theme's accent family is re-tinted.
        var covered = saturation >= neutralLimit && hue >= fromHue && hue <= toHue;

        if (!covered)
        {
            return colour;
        }

        // Keeps each colour's offset from the band centre. For example, a light-theme hue of 280
        // is 12 above 268, so Sunset Amber's 22 gives 34; the double modulo brings negative
        // results back into 0-360.
        var shifted = ((skin.Hue + (hue - centreHue)) % 360 + 360) % 360;
        var s = Math.Clamp(saturation * skin.Saturation, 0, 1);
        // Scaled by 1 - |2l - 1|, so the nudge is full at mid lightness and fades to zero at black
        // and white: l = 0.5 with -0.02 gives 0.48.
        var l = Math.Clamp(lightness + skin.Lightness * (1 - Math.Abs(2 * lightness - 1)), 0, 1);
        return FromHsl(shifted, s, l);
    }

    public static (double h, double s, double l) ToHsl(int r8, int g8, int b8)
    {
        var (r, g, b) = (r8 / 255.0, g8 / 255.0, b8 / 255.0);
        var (max, min) = (Math.Max(r, Math.Max(g, b)), Math.Min(r, Math.Min(g, b)));
        var l = (max + min) / 2;

        // An achromatic colour has no hue; it comes back with hue and saturation 0, so Shift
        // always treats it as grey.
        if (max == min)
        {
            return (0, 0, l);
        }

        var d = max - min;
        var s = l > 0.5 ? d / (2 - max - min) : d / (max + min);
        var h = max == r ? (g - b) / d + (g < b ? 6 : 0)
              : max == g ? (b - r) / d + 2
              : (r - g) / d + 4;
        return (h * 60, s, l);
    }

    public static (int r, int g, int b) FromHsl(double h, double s, double l)
    {
        var q = l < 0.5 ? l * (1 + s) : l + s - l * s;
        var p = 2 * l - q;

        static double Channel(double p, double q, double t)
        {
            // Wraps t into 0-1, since the red and blue offsets of ±1/3 can fall outside that
            // range.
            t = ((t % 1) + 1) % 1;
            return t switch
            {
                < 1 / 6d => p + (q - p) * 6 * t,
                < 1 / 2d => q,
                < 2 / 3d => p + (q - p) * (2 / 3d - t) * 6,
                _ => p,
            };
        }

        var hh = h / 360;
        var to255 = (double value) => (int)Math.Round(value * 255);
        return (to255(Channel(p, q, hh + 1 / 3d)), to255(Channel(p, q, hh)), to255(Channel(p, q, hh - 1 / 3d)));
    }

    /// <summary>WCAG contrast ratio between two sRGB colours, 1-21.</summary>
    public static double Contrast((int r, int g, int b) a, (int r, int g, int b) b)
    {
        static double Relative((int r, int g, int b) c) =>
            0.2126 * Linear(c.r) + 0.7152 * Linear(c.g) + 0.0722 * Linear(c.b);
        static double Linear(int v)
        {
            var x = v / 255.0;
            return x <= 0.03928 ? x / 12.92 : Math.Pow((x + 0.055) / 1.055, 2.4);
        }

        var (la, lb) = (Relative(a), Relative(b));
        // The 0.05 flare term keeps the ratio finite: black on white gives (1 + 0.05) / (0 + 0.05)
        // = 21.
        return (Math.Max(la, lb) + 0.05) / (Math.Min(la, lb) + 0.05);
    }
}

/// <summary>
/// Recolored stylesheets, computed once per skin for the life of the process.
/// </summary>
public sealed class ThemeSkinCache(IWebHostEnvironment environment)
{
    private readonly ConcurrentDictionary<string, (string Css, string Etag)> cache = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>The recolored stylesheet and its ETag, or null for an unknown key.</summary>
    public (string Css, string Etag)? Get(string? key)
    {
        var skin = ThemeSkins.Find(key);
        // The cache is keyed by the skin's canonical key, so keys that differ only in case share
        // one entry. A missing base stylesheet throws and nothing is cached, so the next call
        // tries again.
        return skin is null ? null : cache.GetOrAdd(skin.Key, _ =>
        {
            var file = environment.WebRootFileProvider.GetFileInfo($"_content/DevExpress.Blazor.Themes/{skin.BaseTheme}.bs5.min.css");
            if (!file.Exists)
            {
                throw new FileNotFoundException($"The {skin.BaseTheme} theme stylesheet was not found.");
            }

            using var reader = new StreamReader(file.CreateReadStream());
            var css = ThemeSkins.Recolor(reader.ReadToEnd(), skin);
            // The ETag is the first 16 hex characters of the CSS's SHA-256, quoted as HTTP
            // requires; it changes only when the recoloured output changes.
            return (css, $"\"{Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(css)))[..16]}\"");
        });
    }
}
