using System.Collections.Generic;
using System.Drawing;
using Ixnemex.Envelope;
using Xunit;

namespace Best.Tests.P062_Ixnemex
{
    public class EnvelopeTests
    {
        // Clockwise outline of T0 (X) against Tc (Y).
        private static readonly List<PointF> Outline = new List<PointF>
        {
            new PointF(-10, 5), new PointF(-5, 10), new PointF(5, 10), new PointF(10, 5),
            new PointF(10, -5), new PointF(5, -10), new PointF(-5, -10), new PointF(-10, -5)
        };

        [Fact]
        public void Envelope_GrowsOutlinesByDistance_AndFindsTheZoneOfAPosition()
        {
            var envelope = new ApplicationEnvelope(1, new ApplicationEnvelopeConfiguration
            {
                EnvPoly = Outline, AlarmDistance = 2, WarnDistance = 4, WarnResetDistance = 6, Zone7AlarmDistance = 2
            });
            envelope.SetInputs(new PointF(0, 0), true, true);
            Assert.Equal(8, envelope.AlarmPolygon.Points.Count);
            Assert.Equal(EnvelopeZone.None, envelope.GetAlarmZone());
            Assert.Equal(-12f, envelope.AlarmPolygon.Points[0].X, 3);
            Assert.Equal(-14f, envelope.WarnPolygon.Points[0].X, 3);
            envelope.SetInputs(new PointF(-50, 0), true, true);
            Assert.Equal(EnvelopeZone.T0LowTcOk, envelope.GetAlarmZone());
        }
    }
}
