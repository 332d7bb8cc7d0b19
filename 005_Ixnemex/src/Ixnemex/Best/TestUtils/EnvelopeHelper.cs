/*
 * Builds a managed application envelope from register values and checks that its polygons are
 * convex, for use in tests. TestEnvelope reads a member point count, tolerances and member points
 * by register id, then builds the envelope and runs IsConvex on each polygon. Failures and
 * exceptions from the envelope checks go to onInvalidData rather than being thrown.
 */
using Ixnemex.Core.Models;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Ixnemex.Best.TestUtils
{
    public class EnvelopeHelper
    {
        public static void TestEnvelope(string id, IEnumerable<Register> registers,
            Action<string> onInvalidData,
            Func<int> toleranceShiftingValuesAction)
        {
            // REG40300 (or REG40300.0) gives the member point count, and a null last value counts
            // as 0. First throws if a register is absent, and these lookups sit outside the try.
            var dump = Convert.ToInt32(registers.First(reg => reg.Id == "REG40300" || reg.Id == "REG40300.0").Value.LastValue ?? 0);

            // Member point i takes X from REG40304.i and Y from REG40305.i for i from 1 to the
            // count, so a count of 0 gives an empty list.
            var envelopeConfiguration = new ManagedApplicationEnvelopeConfiguration
            {
                MinTolerance0 = 2,
                MinTolerance1 = 2,
                MinTolerance2 = 2,

                MaxTolerance0 = (float)(registers.First(reg => reg.Id == "REG40301" || reg.Id == "REG40301.0").Value.LastValue ?? 0),
                MaxTolerance1 = (float)(registers.First(reg => reg.Id == "REG40302" || reg.Id == "REG40302.0").Value.LastValue ?? 0),
                MaxTolerance2 = (float)(registers.First(reg => reg.Id == "REG40303" || reg.Id == "REG40303.0").Value.LastValue ?? 0),
                MaxTolerance3 = (float)(registers.First(reg => reg.Id == "REG40306" || reg.Id == "REG40306.0").Value.LastValue ?? 0),

                MemberIndices = Enumerable.Range(1, dump).Select(i => new PointF
                {
                    X = (float)(registers.First(reg => reg.Id == $"REG40304.{i}").Value.LastValue ?? 0),
                    Y = (float)(registers.First(reg => reg.Id == $"REG40305.{i}").Value.LastValue ?? 0)
                }).ToList()
            };

            Assert.IsFalse(envelopeConfiguration.MemberIndices.Any(m => float.IsNaN(m.X) || float.IsNaN(m.Y)));

            try
            {
                var ApplicationEnvelope = new ManagedApplicationEnvelope(0, envelopeConfiguration);

                string regKey = $"(REG{id})";

                //test envelope
                if (!IsConvex(ApplicationEnvelope.EnvelopePolygonManaged.Points))
                    onInvalidData(regKey + "Envelop Polygon is niet convex");

                if (!IsConvex(ApplicationEnvelope.EnvelopePolygonManagedPlus4.Points))
                    onInvalidData(regKey + "Envelop Polygon +4mm is niet convex");

                if (!IsConvex(ApplicationEnvelope.EnvelopePolygonManagedPlus10.Points))
                    onInvalidData(regKey + "Envelop Polygon +10mm is niet convex");

                if (!IsConvex(ApplicationEnvelope.EnvelopePolygonManagedMin4.Points))
                    onInvalidData(regKey + "Envelop Polygon -4mm is niet convex");

                // Calls the callback eight times and negates each result, so a callback returning
                // 3 gives eight values of -3.
                var shiftingValues = Enumerable.Range(1, 8).Select(scaleIndex => (float)-toleranceShiftingValuesAction()).ToList();

                if (!IsConvex(ApplicationEnvelope.GetMemberEnvelopePolygon(envelopeConfiguration.MemberIndices, shiftingValues).Points))
                    onInvalidData(regKey + "Envelop Polygon heeft punten naast de member");
            }
            catch (Exception exept)
            {
                // This also catches a failed n >= 3 assertion from IsConvex and reports it with
                // the register id.
                onInvalidData($"Error in reg: {id}" + "\n" + exept);
            }
        }

        public static bool IsConvex(IList<PointF> polygon)
        {
            // For a convex polygon n is always >= 3
            int n = polygon.Count;
            Assert.IsTrue(n >= 3);

            // v[i] is the edge from point i to the next, with the last point wrapping to the
            // first.
            List<PointF> v = Enumerable.Range(0, n)
                .Select(i => polygon[(i + 1) % n] - new SizeF(polygon[i]))
                .ToList();

            IEnumerable<float> crossProducts = Enumerable.Range(0, n)
                .Select(i => v[i].X * v[(i + 1) % n].Y - v[i].Y * v[(i + 1) % n].X);

            // Only polygons with no left turn pass, and zero (collinear) counts as passing. For
            // example, (0,0),(0,1),(1,1),(1,0) gives every cross product -1 and returns true,
            // while the same square in reverse order gives +1 and returns false.
            return crossProducts.All(z => z <= 0);
        }
    }
}
