using System.Windows;
using System.Windows.Controls;
using Ixnemex.Best.Common;

namespace Ixnemex.Best.Views
{
    public partial class DiagnosticsView : UserControl
    {
        /// <summary>
        /// Scrolls the log viewer to its end as soon as the view is built.
        /// </summary>
        public DiagnosticsView()
        {
            InitializeComponent();
            this.LogScrollViewer.ScrollToEnd();
        }
    }
}
