/*
 * Turns string arrays into Android ParcelUuid or Java UUID arrays in the same order. Each string
 * goes through the platform's FromString parser, so a malformed entry throws.
 */
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Java.Util;

namespace CALMENO.Mobile.Services.MonoDroid.Utilities
{
    public static class StringExtensions
    {
        public static ParcelUuid[] ToParcelUUIDs(this string[] UUIDs)
        {
            List<ParcelUuid> jUuids = new List<ParcelUuid>();
            // A null array throws in ToList before any string is parsed.
            UUIDs.ToList().ForEach(stringUUID => jUuids.Add(ParcelUuid.FromString(stringUUID)));
            return jUuids.ToArray();
        }

        public static UUID[] ToJavaUUID(this string[] UUIDs)
        {
            List<UUID> jUuids = new List<UUID>();
            UUIDs.ToList().ForEach(stringUUID => jUuids.Add(UUID.FromString(stringUUID)));
            return jUuids.ToArray();
        }
    }
}
