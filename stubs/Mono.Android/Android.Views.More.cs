// A stand-in for Android.Views.InputMethods and Android.Views.Animations of Mono.Android, not the real
// library: the keyboard and animations have no effect here; an animation ends at once.
using System;
using Android.Content;
using Android.OS;

namespace Android.Views.InputMethods
{
    public enum ImeAction
    {
        Unspecified = 0,
        None = 1,
        Send = 4,
        Next = 5,
        Done = 6,
    }

    [Flags]
    public enum HideSoftInputFlags
    {
        None = 0,
    }

    [Flags]
    public enum ShowFlags
    {
        Implicit = 1,
        Forced = 2,
    }

    [Flags]
    public enum ShowSoftInputFlags
    {
        None = 0,
        Implicit = 1,
        Forced = 2,
    }

    public class InputMethodManager : Java.Lang.Object
    {
        public bool IsAcceptingText => false;

        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags) => true;

        public bool ShowSoftInput(View view, ShowFlags flags) => true;
    }
}

namespace Android.Views.Animations
{
    public class Animation : Java.Lang.Object
    {
        public interface IAnimationListener
        {
            void OnAnimationStart(Animation animation);
            void OnAnimationEnd(Animation animation);
            void OnAnimationRepeat(Animation animation);
        }

        private IAnimationListener listener;

        public long Duration { get; set; }

        public event EventHandler<AnimationStartEventArgs> AnimationStart;

        public event EventHandler<AnimationEndEventArgs> AnimationEnd;

        public void SetAnimationListener(IAnimationListener l)
        {
            listener = l;
        }

        internal void RunOn(View view)
        {
            listener?.OnAnimationStart(this);
            AnimationStart?.Invoke(this, new AnimationStartEventArgs(this));
            listener?.OnAnimationEnd(this);
            AnimationEnd?.Invoke(this, new AnimationEndEventArgs(this));
        }
    }

    public class AnimationStartEventArgs : EventArgs
    {
        public AnimationStartEventArgs(Animation animation)
        {
            Animation = animation;
        }

        public Animation Animation { get; }
    }

    public class AnimationEndEventArgs : EventArgs
    {
        public AnimationEndEventArgs(Animation animation)
        {
            Animation = animation;
        }

        public Animation Animation { get; }
    }

    public static class AnimationUtils
    {
        public static Animation LoadAnimation(Context context, int id) => new Animation();
    }
}
