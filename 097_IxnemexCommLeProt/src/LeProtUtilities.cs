/*
 * Turns raw device answers into parameter metadata. ParseInformation splits a NUL-separated
 * key=value block into a dictionary, which InfoName and InfoSoftFeatures then read by fixed keys.
 * The two CreateParameter overloads convert an Upload1 or Upload2 record into a
 * LeProtParameterInfo. Both share EnterpretMinMax for limits, DecodeFlags for flags and access
 * levels, and BytesToString for fixed-length names. LoadParameterInfo instead restores a saved
 * parameter list from an XML storage.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Ixnemex.Common;
using Ixnemex.Common.Collections;
using Ixnemex.Common.Functional;
using Ixnemex.Comm.Core;
using F = Ixnemex.Common.Functional.F;

namespace Ixnemex.Comm.LeProt
{
    internal static class LeProtUtilities
    {
        internal static IImmutableDictionary<int, string> ParseInformation(string info)
        {
            if (!string.IsNullOrEmpty(info))
            {
                // E.g. "5=Abc\09=B\0x=1\05=Def" gives {5:"Abc", 9:"B"}: the non-integer key is
                // dropped, and for a repeated key Distinct keeps the first pair, so
                // ToImmutableDictionary never sees a duplicate. Values may contain '=' because the
                // split stops at the first one.
                return info.Split(new[] {"\0"}, StringSplitOptions.RemoveEmptyEntries)
                    .Select(l => l.Split(new[] {'='}, 2))
                    .Where(parts => parts.Length == 2)
                    .Choose(parts => int.TryParse(parts[0], out int id)
                        ? F.Some<(int, string)>((id, parts[1]))
                        : F.None)
                    .Distinct(new LambdaEqualityComparer<(int, string)>((a, b) => a.Item1 == b.Item1))
                    .ToImmutableDictionary(x => x.Item1, x => x.Item2);
            }
            else
            {
                // Null or empty input gives an empty dictionary, not null.
                return ImmutableDictionary<int, string>.Empty;
            }
        }

        internal static string InfoName(IImmutableDictionary<int, string> info)
        {
            // Key 5 supplies the name and key 9, when present, an underscore suffix: {5:"Abc",
            // 9:"B"} gives "Abc_B", and with neither key the result is empty.
            var name = info.GetValueOrDefault(5, "");
            var suffix = info.ContainsKey(9) ? "_" + info[9] : "";
            return name + suffix;
        }

        internal static LaBussSoftFeatures InfoSoftFeatures(IImmutableDictionary<int, string> info)
        {
            // Key 20 holds the flags as hex text with no prefix, e.g. "1A" gives 26; a missing or
            // unparsable entry yields None.
            if (Int32.TryParse(info.GetValueOrDefault(20, ""), NumberStyles.HexNumber, null, out int i))
            {
                return (LaBussSoftFeatures)i;
            }

            return LaBussSoftFeatures.None;
        }

        internal static LeProtParameterInfo[] LoadParameterInfo(string storageKey, IStorage<string, XDocument> storage)
        {
            // A null storage and a missing item both give None, and the method then returns null.
            var storedParameterInfoDocument = storage?.GetItem(storageKey) ?? F.None;
            return storedParameterInfoDocument.Match(
                () => null,
                xDoc =>
                    ParameterFile.DeserializeParameterInfo(xDoc)
                        .ToOption()
                        .Match(() =>
                            {
                                // Just delete the file
                                storage?.RemoveItem(storageKey);
                                // Removing the unreadable document means the next call finds no
                                // entry; in both cases the caller gets null.
                                return null;
                            },
                            a => a
                        ));
        }

        internal static LeProtParameterInfo CreateParameter(
            Upload1 upload1,
            ParameterIndex index,
            SoftFeatures softFeatures)
        {
            // Checked before the cast below, because casting an undefined value to the enum does
            // not fail on its own.
            if (!Enum.IsDefined(typeof(ParameterType), upload1.Type))
            {
                throw new CommunicationException($"Unknown Upload1.Type value ({upload1.Type})");
            }

            // Bit 0 of FeatureFlags picks the meaning. When set, the upload carries a format and
            // no scaling; when clear, the format is 0 and the scale is used, with 0 replaced by 1.
            var hasFlags = (upload1.FeatureFlags & 1) == 1;
            var parameterFormat = hasFlags ? upload1.Format : (byte)0;
            var scale = hasFlags ? null : (uint?)(upload1.Scale > 0 ? upload1.Scale : 1);
            var type = (ParameterType)upload1.Type;
            var size = LeProtParameterInfo.ValueSize(type, upload1.Size);
            (double? min, double? max, double? def) = EnterpretMinMax(upload1.Min, upload1.Max, upload1.Default, type);
            string appendedName = $"{upload1.TName}.{upload1.PName}";
            (DfFlags flags, byte readAccess, byte writeAccess) =
                DecodeFlags(upload1.Flag, softFeatures.SupportsStatics, softFeatures.SupportsAccessLevel);
            // Bit 2 (value 4) marks two-dimensional support; Upload2 parameters always get false.
            bool supports2Dimensional = (upload1.FeatureFlags & 4) == 4;

            return new LeProtParameterInfo(appendedName, index, type, parameterFormat, size, flags, readAccess,
                writeAccess, min, max, def, scale, supports2Dimensional);
        }

        internal static LeProtParameterInfo CreateParameter(
            Upload2 upload2,
            string groupName,
            ParameterIndex index,
            SoftFeatures softFeatures)
        {
            if (!Enum.IsDefined(typeof(ParameterType), upload2.Type))
            {
                throw new CommunicationException($"Unknown Upload2.Type value ({upload2.Type})");
            }

            var type = (ParameterType)upload2.Type;
            // Upload2 has no size field, so its Max feeds ValueSize; it also carries no default or
            // scale.
            var size = LeProtParameterInfo.ValueSize(type, upload2.Max);
            (double? min, double? max, double? def) = EnterpretMinMax(upload2.Min, upload2.Max, null, type);
            string appendedName = $"{groupName}.{BytesToString(upload2.Name)}";
            (DfFlags flags, byte readAccess, byte writeAccess) =
                DecodeFlags(upload2.Flags, softFeatures.SupportsStatics, softFeatures.SupportsAccessLevel);

            return new LeProtParameterInfo(appendedName, index, type, upload2.Format, size, flags, readAccess,
                writeAccess, min, max, def, null, false);
        }

        private static (double? min, double? max, double? def) EnterpretMinMax(int uplMin, int uplMax, int? uplDefault,
            ParameterType type)
        {
            // Numeric types keep the uploaded limits and default as doubles, non-numeric types get
            // 0 to 0 with no default, and any other type throws.
            switch (type)
            {
                case var _ when
                    type == ParameterType.UChar ||
                    type == ParameterType.Char ||
                    type == ParameterType.UShort ||
                    type == ParameterType.Short ||
                    type == ParameterType.ObsoleteUShort ||
                    type == ParameterType.ObsoleteShort ||
                    type == ParameterType.UInt ||
                    type == ParameterType.Int ||
                    type == ParameterType.Float32 ||
                    type == ParameterType.Float64 ||
                    type == ParameterType.ULong64 ||
                    type == ParameterType.Long64:
                    return (uplMin, uplMax, uplDefault != null ? (double?)uplDefault.GetValueOrDefault() : null);
                case var _ when
                    type == ParameterType.None ||
                    type == ParameterType.ObsoleteStr16 ||
                    type == ParameterType.Group ||
                    type == ParameterType.Binary ||
                    type == ParameterType.String:
                    return (0, 0, null);
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private static (DfFlags flags, byte readAccess, byte writeAccess) DecodeFlags(byte flagsByte,
            bool supportsStatics,
            bool supportsAccessLevel)
        {
            // Enum subtraction clears a bit correctly only because each flag is checked for
            // presence first; subtracting an absent flag would change other bits.
            var flags = (DfFlags)flagsByte;
            if (!supportsStatics && flags.HasFlag(DfFlags.Const))
            {
                flags -= DfFlags.Const;
            }

            if (supportsAccessLevel)
            {
                if ((flags & DfFlags.FactorySetup) == DfFlags.FactorySetup)
                {
                    flags -= DfFlags.FactorySetup;
                }

                if ((flags & DfFlags.ParameterSetup) == DfFlags.ParameterSetup)
                {
                    flags -= DfFlags.ParameterSetup;
                }

                if ((flags & DfFlags.Hidden) == DfFlags.Hidden)
                {
                    flags -= DfFlags.Hidden;
                }

                if ((flags & DfFlags.ReadOnly) == DfFlags.ReadOnly)
                {
                    flags -= DfFlags.ReadOnly;
                }

                // With access levels, the upper four bits of the raw byte pick a CAccessLevels
                // row, e.g. 0x35 selects row 3, whose two columns are the read and write levels;
                // the four flags stripped above are not reported.
                var reduced = flagsByte >> 4;
                return (flags, LeProtParameterInfo.CAccessLevels[reduced, 0],
                    LeProtParameterInfo.CAccessLevels[reduced, 1]);
            }

            // Otherwise the first set flag, in the order FactorySetup, Hidden, ReadOnly, picks a
            // fixed read/write pair; with none set, both levels are 0.
            if ((flags & DfFlags.FactorySetup) != 0)
            {
                return (flags, 0, 2);
            }
            else if ((flags & DfFlags.Hidden) != 0)
            {
                return (flags, 3, 3);
            }
            else if ((flags & DfFlags.ReadOnly) != 0)
            {
                return (flags, 0, 255);
            }
            else
            {
                return (flags, 0, 0);
            }
        }

        internal static string BytesToString(byte[] bytes)
        {
            // new char[1] is a single NUL separator, so the text ends at the first NUL and
            // surrounding spaces are trimmed; non-ASCII bytes decode as '?'.
            return Encoding.ASCII.GetString(bytes).Split(new char[1])[0].Trim();
        }
    }
}
