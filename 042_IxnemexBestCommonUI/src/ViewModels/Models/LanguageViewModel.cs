/*
 * Holds a language's display name and code and derives the flag image path from the code, e.g.
 * code "de" gives a path ending in "Flags/de.jpg".
 */
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.Common.UI.ViewModels.Models
{
    public class LanguageViewModel : ViewModelBase
    {
        private readonly string name;
        private readonly string code;

        public LanguageViewModel(string name, string code)
        {
            this.name = name;
            this.code = code;
        }

        public string Name => this.name;

        public string Code => this.code;

        public string Flag => $"/BEST.Common.UI;Component/Images/Flags/{Code}.jpg";
    }
}
