using System;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.CM_RC_02.Mapping
{
    /// <summary>
    /// Context registry entries that select the CM-RC-02 mapping library.
    /// </summary>
    public static class Cmrc02MappingContext
    {
        public static class Key
        {
            /// <summary>
            /// The application ids the library was generated for (string[]).
            /// </summary>
            public const string LanguageCodes = ContextValueNames.ApplicationIds;

            /// <summary>
            /// The identity hash of the LeLoc device mapping (string).
            /// </summary>
            public const string ProjectionKey = ContextValueNames.MappingLibraryHash;

            /// <summary>
            /// Called after the library is created; the CM-RC-02 library needs no set-up, so none.
            /// </summary>
            public static readonly Action<MappingLibrary> RuntimeMappingLibraryType = null;
        }
    }
}
