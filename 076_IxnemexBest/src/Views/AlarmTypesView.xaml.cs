using System.Windows.Controls;

namespace Ixnemex.Best.Views
{
    /// <summary>
    /// Interaction logic for AlarmTypesView.xaml; its view model comes from the view model locator.
    /// </summary>
    public partial class AlarmTypesView : UserControl
    {
        public AlarmTypesView()
        {
            InitializeComponent();
        }
    }
}
