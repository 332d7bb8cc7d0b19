namespace Ixnemex.Best.Common.UI.ViewModels.Models
{
    /// <summary>
    /// Chooses the editor that is shown for a value: nothing, a text box or a combo box.
    /// </summary>
    public enum EditMode
    {
        /// <summary>
        /// No edit often means Read-Only.
        /// </summary>
        None,

        /// <summary>
        /// Value can be editet through TextBox.
        /// </summary>
        Text,

        /// <summary>
        /// Value must be chosen from ComboBox.
        /// </summary>
        Choices,
    }
}
