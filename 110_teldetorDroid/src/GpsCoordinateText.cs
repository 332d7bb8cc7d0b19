using System.Globalization;
using teldetor.Domain;

namespace teldetor.Droid
{
    /// <summary>
    /// The screens show a system's location as text; the domain keeps it as a GPS coordinate
    /// (latitude, longitude). No coordinate reads as null, like an empty location.
    /// </summary>
    internal static class GpsCoordinateText
    {
        public static string ToText(this GpsCoordinate coordinate) =>
            coordinate == null ? null : string.Format(CultureInfo.InvariantCulture, "{0:0.#####}, {1:0.#####}", coordinate.Latitude, coordinate.Longitude);
    }
}
