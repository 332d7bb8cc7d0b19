using System.Windows.Controls;

namespace Ixnemex.Best.Views
{
    /// <summary>
    /// Interaction logic for ProjectPropertiesView.xaml; its view model comes from the view model locator.
    /// </summary>
    public partial class ProjectPropertiesView : UserControl
    {
        public ProjectPropertiesView()
        {
            InitializeComponent();
        }
    }
}
