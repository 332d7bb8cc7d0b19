/*
 * Lists four transfer modes; DefaultToActual, declared first, is the zero default.
 */
namespace Ixnemex.Best.Common.UI.ViewModels.Dialogs
{
    public enum TransferMode
    {
        DefaultToActual,

        UserToActual,

        ActualToUser,

        TransferLegacyRefr
    }
}
