using System.Windows.Controls;

namespace Ixnemex.Best.Views
{
    /// <summary>
    /// Interaction logic for ConfigurationView.xaml; its view model comes from the view model locator.
    /// </summary>
    public partial class ConfigurationView : UserControl
    {
        public ConfigurationView()
        {
            InitializeComponent();
        }
    }
}
