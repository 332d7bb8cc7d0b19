// The host of the Lanvozo app, not part of the app: what Android does at launch. It creates the
// Application and starts the launcher activity (MainActivity) with an Intent, then prints whether the
// app initialized (configuration, logging, database, device feeds).
using System;
using System.Reactive.Linq;
using Android.App;
using Android.Content;

var application = new Application();
application.StartActivity(new Intent(application, typeof(Lanvozo.Droid.MainActivity)));
var app = (Lanvozo.App)Xamarin.Forms.Application.Current;
var initialized = await app.WhenAppInitialized.FirstAsync().Timeout(TimeSpan.FromSeconds(30));
Console.WriteLine(initialized ? "Lanvozo app initialized" : "Lanvozo app did not initialize");
return initialized ? 0 : 1;
