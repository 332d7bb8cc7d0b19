namespace teldetor.Domain.Entities
{
    /// <summary>
    /// A language offered in the settings; unreleased ones are shown only with beta languages.
    /// </summary>
    public class LanguageItem
    {
        public LanguageItem(string name, string code, bool released = true)
        {
            Name = name;
            Code = code;
            Released = released;
        }

        public string Name { get; set; }

        /// <summary>
        /// The name shown for the language.
        /// </summary>
        public string Title => Name;

        public string Code { get; set; }

        public bool Released { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
