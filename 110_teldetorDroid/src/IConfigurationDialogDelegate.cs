using Android.Text;
using System.Threading.Tasks;

namespace teldetor.Droid
{
    /// <summary>
    /// This interface defines methods that are called after user changes value
    /// or cancel changing value and close dialog.
    /// </summary>
    public interface IConfigurationDialogDelegate
    {
        /// <summary>
        /// Called when the user closes the dialog without changing the value.
        /// </summary>
        Task Cancel();
        Task Submit(string parameter, string value);
        InputTypes InputType();
    }
}
