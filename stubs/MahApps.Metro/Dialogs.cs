// A stand-in for the MahApps.Metro library (not the real library): the dialogs namespace, of which
// the parts only import the namespace; only the result type of a message dialog is given.
namespace MahApps.Metro.Controls.Dialogs
{
    public enum MessageDialogResult
    {
        Canceled = -1,
        Negative = 0,
        Affirmative = 1,
    }
}
