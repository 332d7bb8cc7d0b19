/*
 * Extension helpers for Android UI code. They run an action over a sequence on the calling or UI
 * thread, format short times, read colors and drawables from resources and parse color strings.
 * They also localize views and menus whose tag or title text is a resource key looked up in
 * Locale.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using teldetor.Services.Localization;

namespace teldetor.Droid
{
	public static class UiExtensions
	{
		public static void EachOnUiThread<T>(this IEnumerable<T> items, Action<T> action, Activity ctx)
		{
			// The items are enumerated inside the UI-thread callback, so a lazy sequence is
			// evaluated there; when called off the UI thread, that happens only after this method
			// has returned.
			ctx.RunOnUiThread(() =>
			{
				foreach (var item in items)
				{
					action(item);
				}
			});
		}

		/// <summary>
		/// Runs the action for every item, in order, on the calling thread.
		/// </summary>
		public static void Each<T>(this IEnumerable<T> items, Action<T> action)
		{
			foreach (var item in items)
			{
				action(item);
			}
		}

		/// <summary>
		/// Hours and minutes only, 24-hour and culture independent, e.g. "07:05".
		/// </summary>
		public static string ToSmallTimeString(this DateTime time)
		{
			return time.ToString("HH:mm", System.Globalization.CultureInfo.InvariantCulture);
		}

		// ReSharper disable once UnusedMember.Local
		public static Color GetResourceColor(this Activity context, int resourceId)
		{
			var color = ContextCompat.GetColor(context, resourceId);
			return new Color(color);
		}

		public static Color GetResourceColor(this Context context, int resourceId)
		{
			var color = ContextCompat.GetColor(context, resourceId);
			return new Color(color);
		}

		// ReSharper disable once UnusedMember.Local
		public static Drawable GetResourceDrawable(this Activity activity, int resourceId)
		{
			return ContextCompat.GetDrawable(activity, resourceId);
		}

		public static Drawable GetResourceDrawable(this Context context, int resourceId)
		{
			return ContextCompat.GetDrawable(context, resourceId);
		}

		public static Color ToColor(this string color)
		{
			// Color.ParseColor accepts strings such as "#RRGGBB" and throws on an unrecognised
			// format.
			return Color.ParseColor(color);
		}

		public static void Translate(this IEnumerable<View> controls)
		{
			foreach (var ctrl in controls)
			{
				Translate(ctrl);
			}
		}

		public static void Translate(this View ctrl)
		{
			// A view without a tag, or with an empty one, is left unchanged.
			string tag = ctrl.Tag?.ToString();
			if (!string.IsNullOrEmpty(tag))
			{
				string resourceVal = Locale.ResourceManager.GetString(tag, Locale.Culture);
				// Button and EditText both derive from TextView, so each is tested before the
				// TextView branch; this way an EditText receives a hint and a Button its text.
				Button btn = ctrl as Button;
				TextView txtView = ctrl as TextView;
				EditText txtField = ctrl as EditText;
				if (btn != null)
				{
					btn.Text = resourceVal;
				}
				else if (txtField != null)
				{
					txtField.Hint = resourceVal;
				}
				else if (txtView != null)
				{
					txtView.Text = resourceVal;
				}
			}
		}

		public static void Translate(this IMenu menu)
		{
			for (int i = 0; i < menu.Size(); i++)
			{
				var item = menu.GetItem(i);
				// Items with an empty title are skipped; each of the others gets the string stored
				// under its title text.
				string tag = item.TitleFormatted?.ToString();
				if (!string.IsNullOrEmpty(tag))
				{
					string resourceVal = Locale.ResourceManager.GetString(tag, Locale.Culture);
					item.SetTitle(resourceVal);
				}
			}
		}
	}
}
