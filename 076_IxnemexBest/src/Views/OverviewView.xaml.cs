using System.Windows.Controls;

namespace Ixnemex.Best.Views
{
    /// <summary>
    /// Interaction logic for OverviewView.xaml; its view model comes from the view model locator.
    /// </summary>
    public partial class OverviewView : UserControl
    {
        public OverviewView()
        {
            InitializeComponent();
        }
    }
}
