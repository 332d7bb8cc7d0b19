using System;

namespace Lanvozo.Droid
{
    /// <summary>
    /// The test account the UI-test backdoor (MainActivity.SetAuthToken) signs in with, read from
    /// the environment of the test run (LANVOZO_BACKDOOR_CLIENT_ID, _CLIENT_SECRET, _GRANT_TYPE,
    /// _SCOPE, _USERNAME, _PASSWORD); the grant type is "password" unless set.
    /// </summary>
    public class BackdoorConfiguration
    {
        public string ClientId { get; set; } = Read("CLIENT_ID");
        public string ClientSecret { get; set; } = Read("CLIENT_SECRET");
        public string GrantType { get; set; } = Read("GRANT_TYPE") ?? "password";
        public string Scope { get; set; } = Read("SCOPE");
        public string Username { get; set; } = Read("USERNAME");
        public string Password { get; set; } = Read("PASSWORD");

        private static string Read(string name) => Environment.GetEnvironmentVariable("LANVOZO_BACKDOOR_" + name);
    }
}
