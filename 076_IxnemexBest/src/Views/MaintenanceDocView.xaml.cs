/*
 * Shows maintenance documentation in the DocumentView WebView2 control. When the view model raises
 * a change of ShowMaintenanceDoc and that flag is true with a non-empty ContentURL, the control
 * navigates to that address. Any failed navigation triggers a reload.
 */
namespace Ixnemex.Best.Views
{
  using System.Windows;
  using System.Windows.Controls;

  using Ixnemex.Best.Common;
  using Ixnemex.Best.ViewModel.Views;
  using System;
  using System.ComponentModel;
  using Microsoft.Web.WebView2.Core;

  /// <summary>
  /// Interaction logic for MaintenanceDocView.xaml
  /// </summary>
  public partial class MaintenanceDocView : UserControl
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="MaintenanceDocView"/> class.
    /// </summary>
    public MaintenanceDocView()
    {
      InitializeComponent();
      // The subscription happens only if the XAML-set DataContext is a
      // MaintenanceDocViewViewModel. Otherwise the document is never loaded.
      SetUpViewModelEvents(DataContext as MaintenanceDocViewViewModel);
    }

    private void SetUpViewModelEvents(INotifyPropertyChanged? viewModel)
    {
      if (viewModel != null)
      {
        viewModel.PropertyChanged += ViewModelPropertyChanged;
      }
    }

    private void ViewModelPropertyChanged(object? sender, PropertyChangedEventArgs args)
    {
      if (args.PropertyName.Equals(nameof(MaintenanceDocViewViewModel.ShowMaintenanceDoc)))
      {
        CheckShowDoc();
      }
    }

    private void CheckShowDoc()
    {
      MaintenanceDocViewViewModel viewModel = DataContext as MaintenanceDocViewViewModel;

      if (viewModel.ShowMaintenanceDoc == true)
      {
        if (!string.IsNullOrEmpty(viewModel.ContentURL))
        {
          // Constructing the Uri throws if ContentURL is not an absolute, well-formed address.
          this.DocumentView.SetSource(new Uri(viewModel.ContentURL));
          // Removing the handler before adding it keeps exactly one subscription, however often
          // the document is shown, so each failure causes only one reload.
          this.DocumentView.NavigationCompleted -= Browser_NavigationCompleted;
          this.DocumentView.NavigationCompleted += Browser_NavigationCompleted;
        }
      }
    }

    private void Browser_NavigationCompleted(object? sender, CoreWebView2NavigationCompletedEventArgs e)
    {
      if (!e.IsSuccess)
      {
        // The reload is queued on the dispatcher instead of being run inside the completion
        // handler. A page that keeps failing is reloaded again after every failure.
        ApplicationHelper.BeginInvokeOnDispatcher(() => DocumentView.Reload());
      }
    }
  }
}
