/*
 * Receives the browser redirect for the scheme in its intent filter and passes it to
 * Xamarin.Essentials' WebAuthenticator; NoHistory keeps it off the back stack.
 */
using Android.App;
using Android.Content;

using Xamarin.Essentials;

namespace teldetor.Droid
{
    [Activity(NoHistory = true, LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    [IntentFilter(new[] { Intent.ActionView },
        Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable },
        DataScheme = "de.tordalio.vellevo")]
    public class WebAuthenticationCallbackActivity : WebAuthenticatorCallbackActivity
    {
    }
}
