namespace Ixnemex.Best.Common.UI.ViewModels.Dialogs
{
    public abstract partial class BaseItemSelectionDialogViewModel
    {
        /// <summary>
        /// OK is possible once the selection has reached a final item.
        /// </summary>
        protected virtual bool Ok_CanExecute()
        {
            return _finalSelect && SelectedItem != null;
        }
    }
}
