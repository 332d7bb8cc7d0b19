/*
 * Adds a tap-to-toggle password visibility icon to an Android text field. On attach, the effect
 * puts the show drawable at the end of the field and installs a touch listener. When a finger
 * lifts inside that end icon, the listener switches between masked and plain text and swaps the
 * icon between show and hide.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using View = Android.Views.View;

namespace Lanvozo.Droid.Effects
{
    [ExcludeFromCodeCoverage]
    public class ShowHidePassEffect : PlatformEffect
    {
        protected override void OnAttached()
        {
            ConfigureControl();
        }

        protected override void OnDetached()
        {
        }

        private void ConfigureControl()
        {
            // The cast assumes the effect is only attached to an EditText; any other control type
            // throws InvalidCastException here.
            EditText editText = (EditText)Control;
            editText.SetCompoundDrawablesRelativeWithIntrinsicBounds(0, 0, Resource.Drawable.show, 0);
            editText.SetOnTouchListener(new OnDrawableTouchListener());
        }
    }

    [ExcludeFromCodeCoverage]
    public class OnDrawableTouchListener : Java.Lang.Object, View.IOnTouchListener
    {
        public bool OnTouch(View v, MotionEvent e)
        {
            // Only the finger-up action is handled, so a single tap toggles once rather than on
            // both press and release.
            if (v is EditText && e.Action == MotionEventActions.Up)
            {
                EditText editText = (EditText)v;
                // Hit test against the end icon. Example: Width 1000 and icon width 64 mean X
                // of 936 or more toggles.
                if (e.GetX() >= (editText.Width - editText.GetCompoundDrawables()[2].Bounds.Width()))
                {
                    // A null TransformationMethod means the text is currently shown in plain form,
                    // so masking is restored and the show icon returns.
                    if (editText.TransformationMethod == null)
                    {
                        editText.TransformationMethod = PasswordTransformationMethod.Instance;
                        editText.SetCompoundDrawablesRelativeWithIntrinsicBounds(0, 0, Resource.Drawable.show, 0);
                    }
                    else
                    {
                        editText.TransformationMethod = null;
                        editText.SetCompoundDrawablesRelativeWithIntrinsicBounds(0, 0, Resource.Drawable.hide, 0);
                    }

                    // Returning true consumes a tap on the icon; all other touches return false so
                    // the EditText still handles them normally, for example to place the cursor.
                    return true;
                }
            }

            return false;
        }
    }
}
