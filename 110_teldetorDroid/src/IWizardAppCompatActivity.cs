using Android.App;
using Android.Widget;
using System;

namespace teldetor.Droid
{
    /// <summary>
    /// Interface that defines each <see cref="WizardAppCompatActivity"/> callback.
    /// </summary>
    public interface IWizardAppCompatActivity
    {
        /// <summary>
        /// Emits a value when the wizard's right or left navigation button is clicked.
        /// </summary>
        IObservable<bool> RightButtonClicked { get; }

        IObservable<bool> LeftButtonClicked { get; }

        Activity Activity { get; }

        LinearLayout LlProgressBar { get; }
    }
}
