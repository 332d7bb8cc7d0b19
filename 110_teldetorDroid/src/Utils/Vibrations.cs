using teldetor.Domain;
using teldetor.Services;

using Android.Content;
using Android.OS;
using VibrationEffect = Android.OS.VibrationEffect;
namespace teldetor.Droid.Utils
{
    /// <summary>
    /// Controller that handles creating of vibrations.
    /// </summary>
    public class Vibrations
    {
        /// <summary>
        /// Read again on every play, so a change to the setting applies to the next vibration.
        /// </summary>
        private bool VibrationsEnabled()
        {
            return teldetor.Services.FactoryFacade.Factory.SharedPreferences.BoolForKey(Constants.vibrations_enabled);
        }

        private Vibrator vibrator { get; set; }

        public Vibrations(Context context)
        {
            vibrator = (Vibrator)context.GetSystemService(Android.Content.Context.VibratorService);
        }

        /// <summary>
        /// Create vibration effect of one very strong boom.
        /// </summary>
        public void PlayStrongBoom()
        {
            if (VibrationsEnabled())
            {
                // The pattern alternates off and on times in milliseconds, starting with an off
                // time. Here that is 0 ms of delay, then 500 ms of vibration.
                Vibrate(new long[] { 0, 500 });
            }
        }

        /// <summary>
        /// Create vibration effect of three sequential strong booms.
        /// </summary>
        public void PlayThreeSequentialStrongBooms()
        {
            if (VibrationsEnabled())
            {
                // Gives three 500 ms pulses separated by 50 ms pauses, about 1.6 s in all.
                Vibrate(new long[] { 0, 500, 50, 500, 50, 500 });
            }
        }

        /// <summary>
        /// Create vibration effect of one weak boom
        /// followed by one strong boom.
        /// </summary>
        public void PlayWeakBoomThenStrongBoom()
        {
            if (VibrationsEnabled())
            {
                Vibrate(new long[] { 0, 250, 50, 500 });
            }
        }

        private void Vibrate(long[] pattern)
        {
            // A repeat index of -1 plays the pattern once without looping.
            vibrator.Vibrate(pattern, -1);
        }
    }
}
