using System.Windows;
using MahApps.Metro.Controls;

namespace Ixnemex.Best.Dialogs
{
    /// <summary>
    /// Interaction logic for OpenSourceSoftwareDialog.xaml: lists the open source components the tool
    /// is built on.
    /// </summary>
    public partial class OpenSourceSoftwareDialog : MetroWindow
    {
        public OpenSourceSoftwareDialog()
        {
            InitializeComponent();
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
