/*
 * Describes one refrigerant by name, numeric id, origin and version, and indexes its
 * RefrigerantData entries by each entry's own Name. Equality compares id, name, origin and the
 * data entries as an unordered map, and leaves Version out. Hash codes come from Id alone, which
 * is consistent because equal instances always have equal ids.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace Ixnemex.Refrigerant.Data
{
    public class RefrigerantInfo : IEquatable<RefrigerantInfo>
    {
        public RefrigerantInfo(string name, uint id, string origin,
            string version, IEnumerable<RefrigerantData> data)
        {
            Name = name ?? throw new NullReferenceException(nameof(name));
            Id = id;
            // Origin is the only string left unchecked for null; Equals compares it with ==, so
            // two null origins match.
            Origin = origin;
            Version = version ??
                throw new NullReferenceException(nameof(version));
            // Entries with the same Name make ToImmutableDictionary throw ArgumentException, so
            // each name may appear only once.
            Data = data?.ToImmutableDictionary(d => d.Name) ??
                throw new NullReferenceException(nameof(data));
        }

        public string Name { get; }
        public uint Id { get; }
        public string Origin { get; }
        public string Version { get; }
        public IImmutableDictionary<string, RefrigerantData> Data { get; }

        public bool Equals(RefrigerantInfo other)
        {
            return !(other is null) &&
                Id == other.Id &&
                Name == other.Name &&
                Origin == other.Origin &&
                Data.Count == other.Data.Count &&
                Data.All(kvp => other.Data
                    .GetValueOrDefault(kvp.Key, null)
                    ?.Equals(kvp.Value) == true);
        }

        public override bool Equals(object obj) => ReferenceEquals(this, obj) ||
            (obj is RefrigerantInfo && Equals((RefrigerantInfo)obj));

        public override int GetHashCode() => Id.GetHashCode();

        public static bool operator==(RefrigerantInfo lhs, RefrigerantInfo rhs)
        {
            return lhs is null ? rhs is null : lhs.Equals(rhs);
        }
        public static bool operator!=(RefrigerantInfo lhs, RefrigerantInfo rhs) =>
            !(lhs == rhs);
    }
}
