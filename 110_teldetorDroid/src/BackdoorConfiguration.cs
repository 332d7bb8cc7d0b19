namespace teldetor.Droid
{
    /// <summary>
    /// Settings of the test back door (the exported test commands): the feature unlock pass and the
    /// staging sign-in of a test user. None are shipped, so the commands fail until a test sets them.
    /// </summary>
    public class BackdoorConfiguration
    {
        public string UnlockSoldetixPass { get; set; }

        public string ClientId { get; set; }

        public string ClientSecret { get; set; }

        public string GrantType { get; set; }

        public string Scope { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }
    }
}
