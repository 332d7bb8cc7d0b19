/*
 * Builds the extension's GUID from the decoded string table at offset 1386, and exposes a
 * read-only map from the string at offset 1 to that GUID, filled once in the static constructor.
 */
using Ixnemex.Core.Models;
using System.Collections.Generic;
using System.Collections.Immutable;
using System;

namespace Ixnemex.Best.LFC201
{
    static class ExtensionIds
    {
        public static readonly Guid ExtensionGuid = new Guid(StringLookup.GetString(1386));

        public static ImmutableDictionary<string, Guid> GuidsByName;

        static ExtensionIds()
        {
            Dictionary<string, Guid> dictionary = new Dictionary<string, Guid>();
            dictionary.Add(StringLookup.GetString(1), ExtensionGuid);
            GuidsByName = dictionary.ToImmutableDictionary();
        }
    }
}
