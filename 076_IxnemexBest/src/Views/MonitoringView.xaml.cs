using System.Windows.Controls;

namespace Ixnemex.Best.Views
{
    /// <summary>
    /// Interaction logic for MonitoringView.xaml; its view model comes from the view model locator.
    /// </summary>
    public partial class MonitoringView : UserControl
    {
        public MonitoringView()
        {
            InitializeComponent();
        }
    }
}
