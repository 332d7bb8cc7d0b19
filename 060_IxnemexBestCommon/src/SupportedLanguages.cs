/*
 * Lists the languages the application offers as pairs of native display name and culture code,
 * held in an immutable array, with English kept as a separate default entry. Each entry is a
 * read-only struct whose values are fixed at construction.
 */
using System.Collections.Immutable;

namespace Ixnemex.Best.Common
{
    public static class SupportedLanguages
    {
        /// <summary>
        /// Holds the supported languages.
        /// </summary>
        public static ImmutableArray<LangeuageInfo> Languages = ImmutableArray.ToImmutableArray(new[]{
               new LangeuageInfo("English", "en"),
               new LangeuageInfo("Deutsch", "de"),
               new LangeuageInfo("日本語", "ja"),
               new LangeuageInfo("Français", "fr"),
               new LangeuageInfo("中文简体", "zh"),
               new LangeuageInfo("简体マンダリン(香港)", "zh-HK"),
               new LangeuageInfo("Español", "es"),
               new LangeuageInfo("Italiano", "it"),
               new LangeuageInfo("한국어", "ko"),
               new LangeuageInfo("Português (Brasil)", "pt"),
               new LangeuageInfo("繁體中文（台灣）", "zh-Hant"),
               new LangeuageInfo("Čeština", "cs"),
               new LangeuageInfo("Türkçe", "tr"),
        });

        /// <summary>
        /// Built separately from the Languages array, but with the same name and code as that
        /// array's first entry.
        /// </summary>
        private static readonly LangeuageInfo _Default = new("English", "en");
        public static LangeuageInfo Default => _Default;

        public struct LangeuageInfo
        {
            private readonly string _code;
            private readonly string _nativeName;

            /// <summary>
            /// Arguments come in name-then-code order, the reverse of the field declarations; for
            /// example, the German entry passes "Deutsch" first and "de" second.
            /// </summary>
            public LangeuageInfo(string nativeName, string code)
            {
                _code = code;
                _nativeName = nativeName;
            }

            public string Code
            {
                get
                {
                    return _code;
                }
            }

            public string NativeName
            {
                get
                {
                    return _nativeName;
                }
            }
        }
    }
}
