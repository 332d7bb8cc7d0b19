/*
 * Describes an envelope as two parallel arrays, pairing each envelope point with a zone of four
 * offsets at the same index. The constructor rejects a null array or arrays of different length,
 * so for any instance built through it, Zones[i] belongs to EnvelopePoints[i]. Both arrays are
 * kept by reference and not copied, so later changes the caller makes to them show through the
 * properties.
 */
using System;
using System.Windows;

namespace Ixnemex.Best.Graphs.Provider {
    public struct EnvelopeZone {
        public EnvelopeZone(double warningOffset, double warningResetOffset, double theoreticalOffset,
            double alarmOffset) {
            WarningOffset = warningOffset;
            WarningResetOffset = warningResetOffset;
            TheoreticalOffset = theoreticalOffset;
            AlarmOffset = alarmOffset;
        }

        public double WarningOffset { get; }
        public double WarningResetOffset { get; }
        public double TheoreticalOffset { get; }
        public double AlarmOffset { get; }
    }

    public struct EnvelopeDescription { 
        public EnvelopeDescription(EnvelopeZone[] zones, Point[] envelopePoints) {
            if (zones == null) {
                throw new ArgumentNullException(nameof(zones));
            }
            if (envelopePoints == null) {
                throw new ArgumentNullException(nameof(envelopePoints));
            }

            // Two empty arrays pass this check, since 0 equals 0, and give an envelope with no
            // points.
            if (zones.Length != envelopePoints.Length) {
                throw new ArgumentException("Count mismatch between zones and envelope-points!");
            }

            Zones = zones;
            EnvelopePoints = envelopePoints;
        }

        public EnvelopeZone[] Zones { get; }
        public Point[] EnvelopePoints { get; }
    }
}
