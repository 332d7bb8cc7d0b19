/*
 * Converts refrigerant data between RefrigerantInfo and protobuf bytes. Decode parses the message
 * and turns its twelve polynomial fields into RefrigerantData entries tagged with fixed names.
 * Encode looks up those same names in info.Data and packs each entry into the builder through
 * ToPolyData.
 */
using System;
using System.IO;
using System.Linq;

using Ixnemex.Data.Refrigerant;

using Google.ProtocolBuffers;
using Ixnemex.Data.Refrigerant.Protobuf;
using Ixnemex.Common.Functional;

namespace Ixnemex.Data.Refrigerant.Protobuf {
	/// <summary>
	/// Encoder/Decoder between RefrigerantInfo and its protobuf byte array representation.
	/// </summary>
	public static class RefrigerantEncoder {
		/// <summary>
		/// Decodes a protobuf-serialized RefrigerantInfo byte array.
		/// </summary>
		/// <returns>The RefrigerantInfo object encoded in the data</returns>
		/// <param name="data">Data.</param>
		public static RefrigerantInfo Decode(byte[] data) {
			using(var ms = new MemoryStream(data)) {
				var polys = new System.Collections.Generic.List<RefrigerantData>();
				// The message is parsed straight from the byte array, and a malformed buffer
				// throws here.
				var refrigerant = Refrigerant.ParseFrom(data);

				// These type names match the keys Encode reads from info.Data, so a name changed
				// on one side must be changed on the other as well.
				polys.Add(Convert("HBubP", refrigerant.HBubP));
				polys.Add(Convert("HBubT", refrigerant.HBubT));
				polys.Add(Convert("HDewP", refrigerant.HDewP));
				polys.Add(Convert("HDewT", refrigerant.HDewT));
				polys.Add(Convert("PBubT", refrigerant.PBubT));
				polys.Add(Convert("PDewT", refrigerant.PDewT));
				polys.Add(Convert("RhoBubP", refrigerant.RhoBubP));
				polys.Add(Convert("RhoBubT", refrigerant.RhoBubT));
				polys.Add(Convert("RhoDewP", refrigerant.RhoDewP));
				polys.Add(Convert("RhoDewT", refrigerant.RhoDewT));
				polys.Add(Convert("TBubP", refrigerant.TBubP));
				polys.Add(Convert("TDewP", refrigerant.TDewP));

				return new RefrigerantInfo(
					refrigerant.Name,
					refrigerant.Id,
					refrigerant.Origin,
					refrigerant.Version,
					polys
				);
			}
		}

		/// <summary>
		/// Copies offset, scale and the valid input range across and converts each coefficient to
		/// float with System.Convert.ToSingle.
		/// </summary>
		static RefrigerantData Convert(string type, Refrigerant.Types.PolyData data) {
			return new RefrigerantData(
				type,
				data.InputOffset,
				data.InputScale,
				data.MinValidInput,
				data.MaxValidInput,
				data.CoefficientsList.Select(value => System.Convert.ToSingle(value))
			);
		}

		/// <summary>
		/// Encodes a RefrigerantInfo with protobuf
		/// </summary>
		/// <returns>The encoded data</returns>
		/// <param name="info">The data to encode</param>
		/// <param name="includeOrigin">Whether the origin is written to the encoded data</param>
		public static byte[] Encode(RefrigerantInfo info, bool includeOrigin) {
			// Setup Protobuf structure
			var builder = new Refrigerant.Builder {
				Id = info.Id,
				Name = info.Name,
				Origin = includeOrigin ? info.Origin : string.Empty,
				Version = info.Version,

				HBubP = info.Data["HBubP"].Apply(ToPolyData),
				HBubT = info.Data["HBubT"].Apply(ToPolyData),
				DewPointEnthalpy = info.Data["HDewP"].Apply(ToPolyData),
				HDewT = info.Data["HDewT"].Apply(ToPolyData),
				PBubT = info.Data["PBubT"].Apply(ToPolyData),
				PDewT = info.Data["PDewT"].Apply(ToPolyData),
				RhoBubP = info.Data["RhoBubP"].Apply(ToPolyData),
				RhoBubT = info.Data["RhoBubT"].Apply(ToPolyData),
				RhoDewP = info.Data["RhoDewP"].Apply(ToPolyData),
				RhoDewT = info.Data["RhoDewT"].Apply(ToPolyData),
				TBubP = info.Data["TBubP"].Apply(ToPolyData),
				TDewP = info.Data["TDewP"].Apply(ToPolyData)
			};

			// When includeOrigin is false, Origin is set to an empty string rather than left
			// unset.
			return builder.Apply(
				c => {
					using(var ms = new MemoryStream()) {
						// Build produces the finished message, which is written to a growable
						// MemoryStream and then copied out with ToArray.
						c.Build().WriteTo(ms);
						return ms.ToArray();
					}
				}
			);
		}

		/// <summary>
		/// Does the reverse of Convert: offset, scale, min and max are cast to float to fill the
		/// message fields.
		/// </summary>
		static Refrigerant.Types.PolyData ToPolyData(RefrigerantData data) {
			return new Refrigerant.Types.PolyData.Builder {
				InputOffset = (float)data.Offset,
				InputScale = (float)data.Scale,
				MinValidInput = (float)data.Min,
				MaxValidInput = (float)data.Max
			}.Apply(
				c => {
					// Coefficients are appended to the builder before Build because the built
					// message cannot be changed afterwards, and an empty sequence produces a
					// message with no coefficients.
					foreach (var c0 in data.Coefficients.Select(value => System.Convert.ToSingle(value)))
						c.CoefficientsList.Add(c0);
					return c.Build();
				}
			);
		}
	}
}
