using Android.Text;
using System.Threading.Tasks;

namespace teldetor.Droid
{
    /// <summary>
    /// This interface defines methods that are called when the dialog is visible.
    /// </summary>
    public interface IEditTextDialogDelegate
    {
        Task Cancel();
        /// <summary>
        /// The returned flag reports whether the value was accepted.
        /// </summary>
        Task<bool> Submit(string value);
        InputTypes InputType();
    }
}
