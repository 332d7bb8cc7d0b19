/*
 * Base fragment that gives subclasses shared helpers. Services and the router come from the
 * injector container on each access, and OnResume and OnPause pair SubscribeEvents with
 * UnsubscribeEvents. Views get click handlers, toasts and snackbars. For runtime permissions,
 * CheckAndRequestPermissions asks only for listed permissions that the package declares and that
 * are not yet granted. The system answer reaches OnRequestPermissionsResult, which publishes it on
 * PermissionsGranted and completes the task the request returned.
 */
using System;
using System.Reactive;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Runtime;
using Android.Content;
using Android.Content.PM;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Views.InputMethods;
using Android.App;
using teldetor.Droid.Utils.FragmentsBackStack;
using System.Reactive.Subjects;
using teldetor.Services;
using CALMENO.Mobile.Services;
using Ixnemex.ProductSupport.Model.Maintenance;
using Ixnemex.ProductSupport.Model.Widget;
using Ixnemex.ProductSupport.Model.Widget.Data;
using Ixnemex.ProductSupport.ViewModel;
using teldetor.Services.Localization;
using teldetor.ViewModels;
using teldetor.Droid.Services;
using Ixnemex.Core;
using CALMENO.Mobile.Services.Common;
using CALMENO.Mobile.Routing;
using teldetor.Droid.Services.Routing;
using teldetor.Droid.Utils.Extensions;
using CALMENO.Infrastructure;
using CC.Utilities;

namespace teldetor.Droid
{
    public class BaseFragment : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Resolved on every access rather than cached, like Factory below.
        /// </summary>
        public XRouter AppRouter => Resolve<XRouter>();

        /// <summary>
        /// Emits one (granted, permissions) pair per permission result; the flag is true only when
        /// every entry of the result is granted.
        /// </summary>
        private Subject<(bool granted, string[] requestedPermissions)> _permissionsGranted = new Subject<(bool granted, string[] requestedPermissions)>();
        /// <summary>
        /// Null until CheckAndRequestPermissions actually asks for something; each such call
        /// replaces it with a new source, and OnRequestPermissionsResult completes whichever one is
        /// current.
        /// </summary>
        private TaskCompletionSource<bool> permissionAcceptCompletion = null;

        public IServiceFactory Factory => Resolve<IServiceFactory>();

        #region IFragment life cycle
        public override void OnResume()
        {
            base.OnResume();
            // Subscribing on resume and unsubscribing on pause keeps subclass handlers attached
            // only while the fragment is in the foreground, so overrides must keep the two hooks
            // symmetric.
            SubscribeEvents();
        }

        public override void OnPause()
        {
            base.OnPause();
            UnsubscribeEvents();
        }

        protected virtual void SubscribeEvents() { }
        protected virtual void UnsubscribeEvents() { }
        #endregion IFragment life cycle

        /// <summary>
        /// Backed by a hot Subject, so subscribers receive only results that arrive after they
        /// subscribe.
        /// </summary>
        public IObservable<(bool granted, string[] requestedPermissions)> PermissionsGranted => _permissionsGranted;

        #region UI elements

        /// <summary>
        /// Looks up the view under parent and adds a handler to its Click event; each call adds
        /// another handler, so calling twice for one view runs the action twice. A missing view
        /// throws a Java exception unless throwExceptionIfNotExists is false, in which case the
        /// call does nothing.
        /// </summary>
        protected void OnClick(View parent, int resourceId, Action<object, EventArgs> action, bool throwExceptionIfNotExists = true)
        {
            var view = parent.FindViewById(resourceId);

            if (view.IsNotNull())
            {
                view.Click += (s, e) => action(s, e);
            }
            else if (throwExceptionIfNotExists)
            {
                throw new Java.Lang.Exception($"Item {resourceId} not exists in the xml file");
            }
        }

        /// <summary>
        /// Same as the overload above, for actions that ignore sender and arguments.
        /// </summary>
        protected void OnClick(View parent, int resourceId, Action action, bool throwExceptionIfNotExists = true)
        {
            var view = parent.FindViewById(resourceId);

            if (view.IsNotNull())
            {
                view.Click += (s, e) => action();
            }
            else if (throwExceptionIfNotExists)
            {
                throw new Java.Lang.Exception($"Item {resourceId} not exists in the xml file");
            }
        }

        protected void ShowMessage(string message, string description = "")
        {
            // The description follows on a second line; with the default empty description the
            // toast ends with a blank line.
            Android.Widget.Toast.MakeText(Activity, message + " \n " + description, Android.Widget.ToastLength.Long).Show();
        }

        protected void GoTo(IViewModel model)
        {
            // The destination screen id is taken from the model, and the model travels with the
            // NavItem to the router, which is given this fragment's activity.
            var id = model.GetScreenId();

            var navItem = new NavItem(id, model, false);

            AppRouter.GoTo(navItem, false, this.Activity, null);
        }

        protected void SetFocusToControl(View view)
        {
            // A Handler created without a looper binds to the calling thread's looper, so call
            // this from the UI thread; the focus request runs 25 ms later rather than immediately.
            new Handler().PostDelayed(() => view.RequestFocusFromTouch(), 25);
        }

        protected ServiceType Resolve<ServiceType>() => Injector.Container.Resolve<ServiceType>();
        #endregion UI elements

        /// <summary>
        /// A request counts as granted only when every permission in it is; an empty result array
        /// counts as denied.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            var granted = grantResults.Length > 0 && grantResults.All(x => x == Permission.Granted);
            // The stream is notified before the pending task is completed.
            _permissionsGranted.OnNext((granted, permissions));
            // A completion source already completed by an earlier result is left as it is.
            permissionAcceptCompletion?.TrySetResult(granted);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        public IList<string> RequiredPermissions
        {
            get
            {
                try
                {
                    // Reads the permissions declared by this app's package; the lookup uses the
                    // app's own package name, so a missing package is treated as impossible.
                    var info = Activity.PackageManager.GetPackageInfo(Context.PackageName, PackageInfoFlags.Permissions);
                    return info.RequestedPermissions;
                }
                catch (PackageManager.NameNotFoundException)
                {
                    throw new InvalidOperationException("This should have never happened.");
                }
            }
        }

        protected Task<bool> CheckAndRequestPermissions(string[] permissions, bool customMessage = false, string message = null, Context ctx = null)
        {
            // This query is lazy, so CheckSelfPermission runs again each time notGrantedPerm is
            // enumerated inside the loop below.
            var allPerm = RequiredPermissions.Select(x => (name: x, status: ContextCompat.CheckSelfPermission(Activity, x)));

            var alreadyGrantedPerm = allPerm.Where(x => x.status == Permission.Granted).Select(x => x.name);
            var notGrantedPerm = allPerm.Where(x => x.status != Permission.Granted).Select(x => x.name);

            var notGrantedFiltered = new List<string>();

            // Keeps only requested permissions that the package declares and that are not granted;
            // anything not declared is dropped. Example: asking for CAMERA plus a permission
            // absent from the package, with CAMERA denied, yields a request for CAMERA alone; with
            // CAMERA already granted the list is empty and the method returns a completed true
            // task.
            foreach (var permission in permissions)
            {
                if (notGrantedPerm.Any(x => x == permission))
                {
                    notGrantedFiltered.Add(permission);
                }
            }

            if (notGrantedFiltered.Count > 0)
            {
                // With a non-empty custom message, a non-cancelable dialog is shown first and the
                // system request is made only when the user taps OK; the dialog uses ctx when
                // given, otherwise the activity.
                if (customMessage && message.IsNotNullOrEmpty())
                {
                    Activity.RunOnUiThread(() =>
                    {
                        var builder = new Android.App.AlertDialog.Builder(ctx ?? Activity);
                        builder.SetMessage(message)
                            .SetPositiveButton(Locale.OK, (sender, e) =>
                            {
                                // The request code is 1 on both paths; OnRequestPermissionsResult
                                // does not use the code when computing its result.
                                RequestPermissions(notGrantedFiltered.ToArray(), 1);
                            })
                            .SetCancelable(false);
                        builder.Create();
                        builder.Show();
                    });
                }
                else
                {
                    RequestPermissions(notGrantedFiltered.ToArray(), 1);
                }
            }
            else
            {
                return Task.FromResult<bool>(true);
            }

            // The returned task completes when OnRequestPermissionsResult reports the outcome:
            // true only if every requested permission was granted.
            permissionAcceptCompletion = new TaskCompletionSource<bool>();

            return permissionAcceptCompletion.Task;
        }

        public void ShowSnackbarMessage(string message, int duration = 0)
        {

            // Anchored to the activity's content view; the default duration 0 equals Snackbar's
            // long-duration constant.
            var snackbar = Snackbar.Make(Activity.FindViewById(Android.Resource.Id.Content), message, duration);

            // The text is forced to white and allowed up to six lines so long messages wrap
            // instead of being cut short.
            TextView snacktext = snackbar.View.FindViewById<TextView>(Resource.Id.snackbar_text);
            snacktext.SetTextColor(Android.Graphics.Color.ParseColor("#FFFFFF"));
            snacktext.SetMaxLines(6);
            snackbar.Show();
        }

        public void ShowSnackbarMessage(string message, string textColor, int duration = 0)
        {

            // Same as above, but textColor is any string Color.ParseColor accepts, such as
            // "#FFFFFF"; a string it cannot parse makes it throw.
            var snackbar = Snackbar.Make(Activity.FindViewById(Android.Resource.Id.Content), message, duration);

            TextView snacktext = snackbar.View.FindViewById<TextView>(Resource.Id.snackbar_text);
            snacktext.SetTextColor(Android.Graphics.Color.ParseColor(textColor));
            snacktext.SetMaxLines(6);
            snackbar.Show();
        }

    }
}
