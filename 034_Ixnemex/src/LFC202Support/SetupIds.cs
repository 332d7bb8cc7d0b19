using System;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace LFC202Support
{
    static class SetupIds
    {
        /// <summary>
        /// Used as ExportMetadata on every extension; attributes need a compile-time constant, so
        /// this stays const.
        /// </summary>
        public const string AsString = "7EF5415E-9739-4BB0-8EBE-C6C5E63AD9B5"; // Make sure this is the exact same string as the ExportMetadata.

        // NOTE that when Update/Delete/Create a new GUID in ProjectDB table: "MakesPacks" and update below.

        public static readonly Guid LFC202 = new Guid("18640000-64A9-4D72-8501-639A8BB97C00");

        /// <summary>
        /// Maps the product key to the GUID above; a new product GUID needs an entry here too.
        /// </summary>
        public static ImmutableDictionary<string, Guid> Lookup =
            ImmutableDictionary.CreateRange(
                new Dictionary<string, Guid>()
                {
                    { "LFC202", LFC202},
                });
    }
}
