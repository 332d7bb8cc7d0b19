/*
 * Custom message box window. The constructor records the header, text and button set, and shows
 * only the buttons that match. Each button handler records its result before closing. After the
 * window closes, the caller reads Result and, when the password field was shown, EnteredPassword.
 */
using System.Windows;

namespace Ixnemex.Best.Dialogs;

/// <summary>
/// Interaction logic for MessageDialog.xaml
/// </summary>
public partial class MessageDialog
{
    private string header;

    private MessageBoxButton buttons;

    /// <summary>
    /// Stays None if the window is closed without pressing a button, for example from the title
    /// bar.
    /// </summary>
    private MessageBoxResult result;

    private string message;

    private string enteredPassword;

    public MessageDialog(string header, string message, MessageBoxButton buttons = MessageBoxButton.OK)
    {
        this.header = header;
        this.Message = message;
        this.buttons = buttons;
        InitializeComponent();
        // Example: OKCancel shows OK and Cancel, YesNoCancel shows Yes, No and Cancel, and YesNo
        // shows Yes and No. These lines run after InitializeComponent because the buttons exist
        // only from then on.
        this.OkButton.Visibility = (buttons == MessageBoxButton.OK || buttons == MessageBoxButton.OKCancel) ? Visibility.Visible : Visibility.Collapsed;
        this.CancelButton.Visibility = (buttons == MessageBoxButton.OKCancel || buttons == MessageBoxButton.YesNoCancel) ? Visibility.Visible : Visibility.Collapsed;
        this.YesButton.Visibility = (buttons == MessageBoxButton.YesNoCancel || buttons == MessageBoxButton.YesNo) ? Visibility.Visible : Visibility.Collapsed;
        this.NoButton.Visibility = (buttons == MessageBoxButton.YesNoCancel || buttons == MessageBoxButton.YesNo) ? Visibility.Visible : Visibility.Collapsed;
        this.Result = MessageBoxResult.None;
    }

    public MessageBoxResult Result
    {
        get
        {
            return this.result;
        }

        private set
        {
            this.result = value;
        }
    }

    public bool YesIsDefault
    {
        get
        {
            // Yes is the default choice whenever the Yes and No buttons are shown; OkIsDefault is
            // simply the negation of this.
            return this.buttons == MessageBoxButton.YesNoCancel || this.buttons == MessageBoxButton.YesNo;
        }
    }

    public bool OkIsDefault
    {
        get
        {
            return (this.YesIsDefault == false);
        }
    }

    public string Message
    {
        get
        {
            return this.message;
        }

        private set
        {
            this.message = value;
        }
    }

    public bool ShowPassword
    {
        // Write-only, and it touches PasswordInput, so it only works once the constructor has run.
        set
        {
            this.PasswordInput.Visibility = value ? Visibility.Visible : Visibility.Collapsed;
        }
    }
        
    public string EnteredPassword
    {
        get
        {
            return this.enteredPassword;
        }

        private set
        {
            this.enteredPassword = value;
        }
    }

    private void Window_Loaded(object sender, System.Windows.RoutedEventArgs e)
    {
        this.Title = this.header;
    }

    private void okButton_Click(object sender, System.Windows.RoutedEventArgs e)
    {
        this.Result = MessageBoxResult.OK;
        // The password is captured only on OK or Yes, so after Cancel or No EnteredPassword stays
        // null.
        this.EnteredPassword = this.PasswordInput.Password;
        this.Close();
    }

    private void cancelButton_Click(object sender, System.Windows.RoutedEventArgs e)
    {
        this.Result = MessageBoxResult.Cancel;
        this.Close();
    }

    private void YesButton_OnClickButton_Click(object sender, System.Windows.RoutedEventArgs e)
    {
        this.Result = MessageBoxResult.Yes;
        this.EnteredPassword = this.PasswordInput.Password;
        this.Close();
    }

    private void NoButton_OnClickButton_Click(object sender, System.Windows.RoutedEventArgs e)
    {
        this.Result = MessageBoxResult.No;
        this.Close();
    }
}
