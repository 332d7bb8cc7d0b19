using System.Windows.Controls;

namespace Ixnemex.Best.Views
{
    /// <summary>
    /// Interaction logic for AlarmsView.xaml; its view model comes from the view model locator.
    /// </summary>
    public partial class AlarmsView : UserControl
    {
        public AlarmsView()
        {
            InitializeComponent();
        }
    }
}
