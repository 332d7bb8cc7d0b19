using System;

namespace teldetor.Services.Configuration
{
    /// <summary>
    /// Commands UI tests run through the test proxy: read whether a user is signed in, and switch
    /// demo mode (as the demo mode setting stores it).
    /// </summary>
    public static class TestMethods
    {
        public static void Register(IServiceFactory factory)
        {
            factory.TestProxy.RegisterCommand("IsLoggedIn", (f, args) => f.Users.IsLoggedIn().ToString());
            factory.TestProxy.RegisterCommand("SetDemoMode", (f, args) =>
            {
                var on = string.Equals(args?.Trim(), "true", StringComparison.OrdinalIgnoreCase);
                f.SharedPreferences.SetBool("demo_mode", on);
                return on.ToString();
            });
        }
    }
}
