/*
 * Builds the protocol's view of the parameter table for the simulator. GetUpload2s flattens the
 * parameters into a serially indexed list: a header entry, then for each group a group entry
 * followed by its parameter entries, using FileNameBytes for the fixed 12-byte names, GetType for
 * type codes and GetMinMax for ranges. ValueSize gives the byte width a raw value of each type
 * must have, which FumoState checks before replying.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Text;

namespace Ixnemex.Comm.LeProt.Simulator.State
{
    public static class FumoStateHelper
    {
        /// <summary>
        /// Example: group A with 3 parameters and B with 2 give 8 entries: header at index 0 with
        /// Min 2 and Max 7, A at 1, its parameters at 2 to 4, B at 5, its parameters at 6 and 7.
        /// </summary>
        public static ImmutableArray<Upload2> GetUpload2s(IEnumerable<LeProtParameterInfo> parameters)
        {
            IEnumerable<Upload2> Enumerate()
            {
                // GroupBy keeps groups in order of each key's first appearance and parameters in
                // source order, which fixes the serial indices.
                var groupedParameters = parameters
                    .GroupBy(p => p.GroupName())
                    .ToList();
                // The header's Min is the group count and its Max the number of entries that
                // follow it.
                yield return new Upload2
                {
                    Name = FileNameBytes("[HEADER]"),
                    SerialIndex = 0,
                    Min = groupedParameters.Count,
                    Max = parameters.Count() + groupedParameters.Count
                };

                // Serial indices run on from 1 across group and parameter entries without gaps.
                var i = 1;
                foreach (var group in groupedParameters)
                {
                    // Group entries carry type 14 and the number of their parameters in Max.
                    yield return new Upload2
                    {
                        Name = FileNameBytes(group.Key),
                        SerialIndex = (ushort) (i++),
                        Type = 14,
                        Max = group.Count()
                    };
                    foreach (var p in group)
                    {
                        var (min, max) = GetMinMax(p);
                        yield return new Upload2
                        {
                            Name = FileNameBytes(p.ItemName()),
                            SerialIndex = (ushort) (i++),
                            Flags = (byte) p.Flags,
                            Format = p.Format,
                            Type = GetType(p.DataType),
                            Min = min,
                            Max = max,
                            Unit = 0
                        };
                    }
                }
            }

            // The iterator runs to the end here, so a name longer than 12 bytes throws out of
            // GetUpload2s itself.
            return Enumerate().ToImmutableArray();
        }

        public static byte GetType(ParameterType parameterType)
        {
            // The wire type code is the enum's numeric value.
            return (byte)parameterType;
        }

        public static int ValueSize(ParameterType dataType, int definedSize)
        {
            // Sizes are in bytes; String and Binary take the parameter's defined size, and types
            // with no value give 0.
            switch (dataType)
            {
                case ParameterType.None:
                case ParameterType.Group:
                    return 0;
                case ParameterType.UChar:
                case ParameterType.Char:
                    return 1;
                case ParameterType.UShort:
                case ParameterType.Short:
                    return 2;
                case ParameterType.UInt:
                case ParameterType.Int:
                case ParameterType.Float32:
                    return 4;
                case ParameterType.ULong64:
                case ParameterType.Long64:
                case ParameterType.Float64:
                    return 8;
                case ParameterType.String:
                    return definedSize;
                case ParameterType.Binary:
                    return definedSize;
                default:
                    // Any type not listed throws ApplicationException.
                    throw new ApplicationException("Unknown Parameter type.");
            }
        }

        internal static byte[] FileNameBytes(string s)
        {
            // Names occupy a fixed 12-byte field, zero-padded: "Pump" becomes 4 bytes followed by
            // 8 zeros.
            var buffer = new byte[12];
            var name = Encoding.UTF8.GetBytes(s);
            // The limit is on UTF-8 bytes, not characters, so multi-byte characters count more;
            // exactly 12 bytes fits with no terminating zero.
            if (name.Length > 12)
                throw new ArgumentException(
                    $"Group or Parameter name cannot exceed 12 characters. Length of '{s}' is {name.Length}.");

            name.CopyTo(buffer, 0);
            return buffer;
        }

        internal static (int min, int max) GetMinMax(LeProtParameterInfo p)
        {
            // Numeric types report their configured MinValue and MaxValue cast to int.
            switch (p.DataType)
            {
                case ParameterType.UChar:
                    return ((int) p.MinValue, (int) p.MaxValue);
                case ParameterType.UShort:
                    return ((int) p.MinValue, (int) p.MaxValue);
                // 24-bit types do not exist in this protocol version.
                // case ParameterType.UnsignedInt24:
                    //     return ((int) p.MinValue, (int) p.MaxValue);
                case ParameterType.UInt:
                    return ((int) p.MinValue, (int) p.MaxValue);
                case ParameterType.Char:
                    return ((int) p.MinValue, (int) p.MaxValue);
                case ParameterType.Short:
                    return ((int) p.MinValue, (int) p.MaxValue);
                // case ParameterType.SignedInt24:
                    //     return ((int) p.MinValue, (int) p.MaxValue);
                case ParameterType.Int:
                    return ((int) p.MinValue, (int) p.MaxValue);
                case ParameterType.ULong64:
                    return ((int) p.MinValue, (int) p.MaxValue);
                case ParameterType.Long64:
                    return ((int) p.MinValue, (int) p.MaxValue);
                case ParameterType.Float32:
                    return ((int) p.MinValue, (int) p.MaxValue);
                case ParameterType.Float64:
                    return ((int) p.MinValue, (int) p.MaxValue);
                case ParameterType.String:
                    // For String and Binary the range is 0 up to the defined size.
                    return (0, p.Size);
                case ParameterType.Binary:
                    return (0, p.Size); 
                default:
                    // Other types, such as None and Group, report 0 to 0.
                    return (0, 0);
            }
        }
    }
}
