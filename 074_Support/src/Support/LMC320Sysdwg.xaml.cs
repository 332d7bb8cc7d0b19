namespace Support;

using System.Windows;
using Ixnemex.Best.Common.UI.WebRendering;

/// <summary>
/// The system drawing window: shows the web overview page of its view model.
/// </summary>
public partial class LMC320Sysdwg : Window
{
    public LMC320Sysdwg()
    {
        this.InitializeComponent();
        this.Loaded += (sender, e) => this.htmlViewer.SetSource((this.DataContext as IWebViewModel)?.HtmlSource ?? string.Empty);
    }
}
