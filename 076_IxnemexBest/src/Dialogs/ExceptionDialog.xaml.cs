/*
 * Read-only error window that keeps the constructor's text until the window loads, then shows it
 * in the details box; the close button just closes it.
 */
namespace Ixnemex.Best.Dialogs;

/// <summary>
/// Interaction logic for ExceptionDialog.xaml
/// </summary>
public partial class ExceptionDialog
{
    private string errorException;

    public ExceptionDialog(string error)
    {
        this.errorException = error;
        InitializeComponent();
    }

    private void Window_Loaded(object sender, System.Windows.RoutedEventArgs e)
    {
        this.DetailsTextBox.Text = this.errorException;
    }

    private void closeButton_Click(object sender, System.Windows.RoutedEventArgs e)
    {
        Close();
    }
}
