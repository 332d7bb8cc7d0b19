/*
 * Code-behind that gives the htmlViewer the HTML source of its web view model when the control is
 * first loaded.
 */
namespace Ixnemex.Best.LMC320;

using Ixnemex.Best.Common.UI.WebRendering;
using System.Windows.Controls;

/// <summary>
/// Interaction logic for ReleaseNotesView.xaml
/// </summary>
public partial class ReleaseNotesView : UserControl
{
    public ReleaseNotesView()
    {
        this.InitializeComponent();
        this.Loaded += this.ReleaseNotesView_Loaded;
    }

    void ReleaseNotesView_Loaded(object sender, System.Windows.RoutedEventArgs e)
    {
        // WPF can raise Loaded again when the control re-enters the tree, so the flag keeps the
        // source from being set more than once.
        if (!_loaded)
        {
            _loaded = true;
            this.htmlViewer.SetSource((this.DataContext as IWebViewModel).HtmlSource);
        }
    }
    bool _loaded;
}
