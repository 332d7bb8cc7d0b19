/*
 * Connects the alarm list's default collection view to its view model. The view model supplies the
 * filter predicate. The view copies the filtered view's emptiness into FilteredViewIsEmpty and
 * re-runs the filter when that flag changes or the UI culture changes.
 */
namespace Ixnemex.Best.Views
{
  using Microsoft.Extensions.DependencyInjection;
  using System.ComponentModel;
  using System.Windows.Controls;
  using System.Windows.Data;
  using Ixnemex.Best.Common;
  using Ixnemex.Best.ViewModel.Views;

  /// <summary>
  /// Interaction logic for LoggedAlarmsView.xaml
  /// </summary>
  public partial class LoggedAlarmsView : UserControl
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="LoggedAlarmsView"/> class.
    /// </summary>
    public LoggedAlarmsView()
    {
      ILanguageService languageService = Locator.Current.GetService<ILanguageService>();

      // This must run before the lines below, because the DataContext and AlarmsList they read
      // come from the loaded XAML.
      this.InitializeComponent();
      LoggedAlarmsViewViewModel viewModel = (LoggedAlarmsViewViewModel)this.DataContext;

      languageService.CultureChanged += this.CultureChanged;

      ICollectionView view = CollectionViewSource.GetDefaultView(this.AlarmsList.ItemsSource);
      view.Filter = viewModel.LoggedAlarmsFilter;

      view.CollectionChanged += (sender, e) =>
      {
        // The view raises CollectionChanged whenever its filtered contents change, so the flag
        // always follows the current filter result.
        viewModel.FilteredViewIsEmpty = view.IsEmpty;
      };


      viewModel.PropertyChanged += (sender, e) =>
      {
        if (e.PropertyName == nameof(viewModel.FilteredViewIsEmpty))
        {
          view.Refresh();
        }
      };
    }

    private void CultureChanged(object? sender, LanguageChangedEventArgs e)
    {
      ICollectionView view = CollectionViewSource.GetDefaultView(this.AlarmsList.ItemsSource);
      // Refresh re-runs the filter over every item so that culture-dependent filtering matches the
      // new language.
      view.Refresh();
    }
  }
}
