/*
 * Base activity that hands its subclass a typed view model, taken from the app router's current
 * view model.
 */
using CALMENO.Mobile.Routing;
using teldetor.ViewModels.Base;
using System.Runtime.ExceptionServices;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;

namespace teldetor.Droid
{
    using teldetor.Services;
    using CALMENO.Mobile.Routing.Droid;

    public abstract class BaseAppCompatActivity<T> : BaseAppCompatActivity
        where T : class, CALMENO.Mobile.Routing.IViewModel
    {
        protected T Model { get; private set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Model is set before base.OnCreate runs; the as cast leaves Model null when the
            // router's view model is not a T.
            Model = AppRouter.Current.ViewModel as T;
            base.OnCreate(savedInstanceState);
        }
    }
}
