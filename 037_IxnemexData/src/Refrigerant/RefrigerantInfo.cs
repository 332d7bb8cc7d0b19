/*
 * Describes one refrigerant: name, numeric Id, origin, version, an optional RefrigerantLimits and
 * its RefrigerantData sets keyed by their names. Equality checks Id, name, origin and every data
 * set by value, ignoring version and limits. The hash uses Id only.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Ixnemex.Data.Refrigerant
{
    public class RefrigerantInfo : IEquatable<RefrigerantInfo>
    {
        private readonly string nameField;
        private readonly uint id;
        private readonly string origin;
        private readonly string versionField;
        private readonly IImmutableDictionary<string, RefrigerantData> dataField;
        private readonly RefrigerantLimits limits;

        public RefrigerantInfo(string name, uint id, string origin, string version, IEnumerable<RefrigerantData> data)
            : this(name, id, origin, version, data, null)
        {
        }

        /// <summary>
        /// Name, version and data must not be null, while origin and limits may be. The shorter
        /// constructor passes null limits.
        /// </summary>
        public RefrigerantInfo(string name, uint id, string origin, string version, IEnumerable<RefrigerantData> data, RefrigerantLimits limits)
        {
            this.nameField = name ?? throw new NullReferenceException(nameof(name));
            this.id = id;
            this.origin = origin;
            this.versionField = version ?? throw new NullReferenceException(nameof(version));
            // Each entry is keyed by its Name, so two data sets sharing a name make
            // ToImmutableDictionary throw.
            this.dataField = data?.ToImmutableDictionary(c => c.Name) ?? throw new NullReferenceException(nameof(data));
            this.limits = limits;
        }

        public string Name => this.nameField;

        public uint Id => this.id;

        public string Origin => this.origin;

        public string Version => this.versionField;

        public IImmutableDictionary<string, RefrigerantData> Data => this.dataField;

        public RefrigerantLimits Limits => this.limits;

        public bool Equals(RefrigerantInfo other)
        {
            // The equal count, plus every key here matching in other, means both sides hold the
            // same key set. A missing key yields null from GetValueOrDefault, and
            // RefrigerantData.Equals(null) returns false.
            return !(other is null)
                   && Id == other.Id
                   && Name == other.Name
                   && Origin == other.Origin
                   && Data.Count == other.Data.Count
                   && Data.All(c => c.Value.Equals(other.Data.GetValueOrDefault(c.Key)));
        }

        public override bool Equals(object obj)
        {
            if (this == obj)
            {
                return true;
            }

            if (!(obj is RefrigerantInfo))
            {
                return false;
            }

            return Equals((RefrigerantInfo) obj);
        }

        /// <summary>
        /// Hashing on Id stays consistent with Equals, because equal objects always share an Id.
        /// </summary>
        public override int GetHashCode() => Id.GetHashCode();

        public static bool operator ==(RefrigerantInfo lhs, RefrigerantInfo rhs) => lhs?.Equals(rhs) ?? rhs is null;

        public static bool operator !=(RefrigerantInfo lhs, RefrigerantInfo rhs) => !(lhs == rhs);
    }
}
