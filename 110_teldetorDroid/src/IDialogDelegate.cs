using System.Threading.Tasks;

namespace teldetor.Droid
{
    /// <summary>
    /// This interface defines methods that are called after user changes value
    /// or cancel changing value and close dialog.
    /// </summary>
    public interface IDialogDelegate
    {
        Task Cancel();
        Task Submit();
    }
}
