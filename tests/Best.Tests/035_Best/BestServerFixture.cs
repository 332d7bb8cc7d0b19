using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc.Testing;

namespace Best.Tests.BestCore
{
    /// <summary>The Best.Core server as Program.cs builds it, on a SQLite database in a temporary folder.</summary>
    public sealed class BestServerFixture : IDisposable
    {
        public const string SuperAdmin = "superadmin@best.local";
        public const string Admin = "admin@best.local";
        public const string Password = "Passw0rd!";

        private readonly string folder = Path.Combine(Path.GetTempPath(), "best-core-tests-" + Guid.NewGuid().ToString("N"));

        public BestServerFixture()
        {
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("BEST_DATA_ROOT", folder);
            Environment.SetEnvironmentVariable("Database__Provider", "Sqlite");
            Environment.SetEnvironmentVariable("ConnectionStrings__Core", "Data Source=" + Path.Combine(folder, "core.db"));
            Environment.SetEnvironmentVariable("Security__SignInCaptcha", "false");
            // Mail settings are entered on the page here, not fixed by the server's configuration.
            Environment.SetEnvironmentVariable("Mail__Host", " ");
            Factory = new WebApplicationFactory<Best.Core.Components.App>();
        }

        public WebApplicationFactory<Best.Core.Components.App> Factory { get; }

        public IServiceProvider Services => Factory.Services;

        /// <summary>The temporary data folder, removed after the tests.</summary>
        public string Folder => folder;

        public HttpClient NewClient() =>
            Factory.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false, HandleCookies = true });

        /// <summary>Posts the sign-in form the way the login page does; returns the redirect it answers with.</summary>
        public static async Task<string> SignInAsync(HttpClient client, string email, string password, string captchaId = null, string captchaText = null)
        {
            var page = await client.GetStringAsync("/Account/Login");
            var token = Regex.Match(page, "name=\"__RequestVerificationToken\"[^>]*value=\"([^\"]+)\"").Groups[1].Value;
            var form = new Dictionary<string, string> { ["email"] = email, ["password"] = password, ["__RequestVerificationToken"] = token };
            if (captchaId != null) form["captchaId"] = captchaId;
            if (captchaText != null) form["captchaText"] = captchaText;
            var response = await client.PostAsync("/Account/Login", new FormUrlEncodedContent(form));
            return response.StatusCode == HttpStatusCode.Redirect ? response.Headers.Location!.OriginalString : "status " + (int)response.StatusCode;
        }

        public void Dispose()
        {
            Factory.Dispose();
            try { Directory.Delete(folder, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }
    }

    /// <summary>The server tests share one server and run one after another (the data folder is process-wide).</summary>
    [Xunit.CollectionDefinition(Name)]
    public sealed class BestServerCollection : Xunit.ICollectionFixture<BestServerFixture>
    {
        public const string Name = "Best.Core server";
    }
}
