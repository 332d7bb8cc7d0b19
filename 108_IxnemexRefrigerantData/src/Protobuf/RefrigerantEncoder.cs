/*
 * Converts between RefrigerantInfo and the protobuf Refrigerant message in both directions. Decode
 * parses the bytes into a Refrigerant and turns each of twelve polynomial fields into a
 * RefrigerantData named after that field. Encode looks up the same twelve names in info.Data and
 * rebuilds each PolyData. The names are the only link between the two sides, so a property added
 * to one list needs the same spelling in the other to survive a round trip.
 */
using Google.ProtocolBuffers;
using Ixnemex.Common.Functional;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using System;


namespace Ixnemex.Refrigerant.Data.Protobuf
{
    public static class RefrigerantEncoder
    {
        public static RefrigerantInfo Decode(byte[] data)
        {
            using (var stream = new MemoryStream(data))
            {
                var props = new List<RefrigerantData>();
                var refrigerant = Refrigerant.ParseFrom(data);

                props.Add(AsRefData("HBubP", refrigerant.HBubP));
                props.Add(AsRefData("HBubT", refrigerant.HBubT));
                props.Add(AsRefData("HDewP", refrigerant.HDewP));
                props.Add(AsRefData("HDewT", refrigerant.HDewT));
                props.Add(AsRefData("PBubT", refrigerant.PBubT));
                props.Add(AsRefData("PDewT", refrigerant.PDewT));
                props.Add(AsRefData("RhoBubP", refrigerant.RhoBubP));
                props.Add(AsRefData("RhoBubT", refrigerant.RhoBubT));
                props.Add(AsRefData("RhoDewP", refrigerant.RhoDewP));
                props.Add(AsRefData("RhoDewT", refrigerant.RhoDewT));
                props.Add(AsRefData("TBubP", refrigerant.TBubP));
                props.Add(AsRefData("TDewP", refrigerant.TDewP));

                // Name, Id, Origin and Version are copied straight from the message, so Origin
                // arrives empty when Encode was called with includeOrigin false.
                return new RefrigerantInfo(refrigerant.Name, refrigerant.Id, refrigerant.Origin, refrigerant.Version, props);
            }
        }

        /// <summary>
        /// Copies the offset, scale and valid input range as they are, and converts every
        /// coefficient with Convert.ToSingle while keeping the list order.
        /// </summary>
        static RefrigerantData AsRefData(string name, Refrigerant.Types.PolyData data) => new RefrigerantData(
                name,
                data.InputOffset,
                data.InputScale,
                data.MinValidInput,
                data.MaxValidInput,
                data.CoefficientsList.Select(Convert.ToSingle));

        public static byte[] Encode(RefrigerantInfo info, bool includeOrigin)
        {
            // When includeOrigin is false, Origin is written as an empty string instead of the
            // stored value.
            var builder = new Refrigerant.Builder
            {
                Id = info.Id,
                Name = info.Name,
                Origin = includeOrigin ? info.Origin : String.Empty,
                Version = info.Version,
                HBubP = info.Data["HBubP"].Apply(AsPolyData),
                HBubT = info.Data["HBubT"].Apply(AsPolyData),
                HDewP = info.Data["HDewP"].Apply(AsPolyData),
                HDewT = info.Data["HDewT"].Apply(AsPolyData),
                PBubT = info.Data["PBubT"].Apply(AsPolyData),
                PDewT = info.Data["PDewT"].Apply(AsPolyData),
                RhoBubP = info.Data["RhoBubP"].Apply(AsPolyData),
                RhoBubT = info.Data["RhoBubT"].Apply(AsPolyData),
                RhoDewP = info.Data["RhoDewP"].Apply(AsPolyData),
                RhoDewT = info.Data["RhoDewT"].Apply(AsPolyData),
                TBubP = info.Data["TBubP"].Apply(AsPolyData),
                TDewP = info.Data["TDewP"].Apply(AsPolyData)
            };

            // Apply hands the filled builder to this lambda. Build produces the message, which is
            // written into a fresh MemoryStream whose bytes become the result.
            return builder.Apply(r =>
            {
                using (var stream = new MemoryStream())
                {
                    r.Build().WriteTo(stream);
                    return stream.ToArray();
                }
            })
            ;
        }

        /// <summary>
        /// Casting offset, scale, min and max to float rounds any value beyond single precision.
        /// Coefficients are appended in enumeration order, which Decode keeps when reading them
        /// back.
        /// </summary>
        static Refrigerant.Types.PolyData AsPolyData(RefrigerantData data)
        {
            var builder = new Refrigerant.Types.PolyData.Builder
            {
                InputOffset = (float)data.Offset,
                InputScale = (float)data.Scale,
                MinValidInput = (float)data.Min,
                MaxValidInput = (float)data.Max
            };

            return builder.Apply(pd =>
            {
                foreach (float vv in data.Coefficients.Select(a => Convert.ToSingle(a)))
                {
                    pd.CoefficientsList.Add(vv);
                }

                return pd.Build();
            });
        }
    }
}
