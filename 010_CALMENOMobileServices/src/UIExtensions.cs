/*
 * Extension helpers for Android views. They set text on a child control found by resource id under
 * a View or Activity, and they map booleans to visibility states. They also wire a click action to
 * a child view, throwing by default when the id can't be found.
 */
using Android.App;
using Android.Content.Res;
using Android.Views;
using Android.Widget;
using CALMENO.Utilities;
using System;

namespace CALMENO.Mobile.Services
{
    public static class UIExtensions
    {

        public static void SetText(this View view, int resourceId, string text)
        {
            SetTextToControl(view, resourceId, text);
        }

        /// <summary>
        /// Takes object so one method serves both View and Activity parents; anything else throws.
        /// </summary>
        public static void SetTextToControl(this object view, int resourceId, string text)
        {
            View control = null;
            if (view is View)
            {
                control = (view as View).FindViewById(resourceId);
            }
            else if (view is Activity)
            {
                control = (view as Activity).FindViewById(resourceId);
            }
            else
            {
                throw new InvalidOperationException("Parent need to be View or Acivity");
            }

            // A missing id yields null and fails this check, so both a missing control and a
            // non-text control throw below; Button, which derives from TextView, passes.
            if (control is TextView)
            {
                (control as TextView).Text = text;
                return;
            }

            throw new InvalidOperationException("You can set text to every control");
        }

        public static ViewStates ToViewState(this bool show)
        {
            // Gone also frees the view's layout space, unlike Invisible below.
            return show ? ViewStates.Visible : ViewStates.Gone;
        }

        public static ViewStates ToInvisibleViewState(this bool show)
        {
            // Invisible hides the view but keeps its space in the layout.
            return show ? ViewStates.Visible : ViewStates.Invisible;
        }

        public static void OnClick(this View view, int resourceId, Action action, bool throwExceptionIfNotExists = true)
        {
            var itemView = view.FindViewById(resourceId);
            if (itemView.IsNotNull())
            {
                // Each call adds another handler, so wiring the same id twice runs the action
                // twice per click.
                itemView.Click += (s, e) =>
                {
                    action();
                };
            }
            else
            {
                // With the flag false a missing view is skipped silently, which suits layouts
                // where the item is optional.
                if (throwExceptionIfNotExists)
                {
                    throw new Exception(String.Format("Item {0} not exists in the xml file",resourceId));
                }
            }
        }

    }

}
