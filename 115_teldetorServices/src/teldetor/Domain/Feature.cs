using SQLite;

namespace teldetor.Domain
{
    /// <summary>
    /// A feature unlocked by code; the code is kept so the feature can be unlocked again on start.
    /// </summary>
    public class Feature
    {
        public Feature()
        {
        }

        public Feature(string subject, string description)
        {
            Subject = subject;
            Description = description;
        }

        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public string Subject { get; set; }

        public string Description { get; set; }

        public bool Unlocked { get; set; }

        public string Password { get; set; }
    }
}
