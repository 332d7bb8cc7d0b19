// A stand-in for Lottie for Android (Com.Airbnb.Lottie), not the real library: the view keeps the
// animation it was given and its progress; nothing is drawn.
using Android.Content;
using Android.Util;

namespace Com.Airbnb.Lottie
{
    public class LottieDrawable : Android.Graphics.Drawables.Drawable
    {
        public const int Infinite = -1;
    }

    public class LottieAnimationView : Android.Widget.ImageView
    {
        public LottieAnimationView(Context context) : base(context)
        {
        }

        public LottieAnimationView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public string AnimationName { get; private set; }

        public bool IsAnimating { get; private set; }

        public bool Looping { get; private set; }

        public float Progress { get; set; }

        public float Speed { get; set; } = 1f;

        public int RepeatCount { get; set; }

        public void SetAnimation(string assetName)
        {
            AnimationName = assetName;
        }

        public void Loop(bool loop)
        {
            Looping = loop;
        }

        public void PlayAnimation()
        {
            IsAnimating = true;
        }
    }
}
