/*
 * Keeps two bound collections in step with outside data: monitoring parameters and satellite
 * tiles. A data-service change refills the monitoring list from the Monitoring view and then
 * rebuilds the tiles. A SatelliteTiles change on the IQBUS service only rebuilds the tiles, posted
 * through the dispatcher. Both collections keep parameters whose UserLevel is zero or below.
 */
using Ixnemex.Best.Common;
using Ixnemex.Best.IQBUS;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.ViewModels.Models;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Controls;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Shared.PresentationLogic.Parameters;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.Units;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace Ixnemex.Best.ViewModel;


public class IQBusViewViewModel : ViewModelBase
{
  private readonly IProjectContextProvider _projectContextProvider;
  private readonly IDataService _dataService;
  private readonly IExtensionManager _extensionManager;
  private readonly IIQBUSService _iQBUSService;
  private readonly IUnitSystemService _unitSystemService;
  private readonly IViewService _viewService;
  /// <summary>
  /// Both collections are readonly and refilled in place, so the getters always return the same
  /// instances.
  /// </summary>
  private readonly ObservableCollection<ParameterViewModel> _monitoringItems = [];
  private readonly ObservableCollection<TileControl> _tiles = [];

  public IQBusViewViewModel(
    IDataService dataService,
    IProjectContextProvider projectContextProvider,
    IExtensionManager extensionManager,
    IIQBUSService iQBUSService,
    IUnitSystemService unitSystemService,
    IViewService viewService
    )
  {
    _dataService = dataService;
    _projectContextProvider = projectContextProvider;
    _extensionManager = extensionManager;
    _iQBUSService = iQBUSService;
    _unitSystemService = unitSystemService;
    _viewService = viewService;
    // Nothing is filled until one of these events fires, so both collections start empty.
    _dataService.DataChanged += OnDataChanged;
    _iQBUSService.PropertyChanged += OnIQBUSServicePropertyChanged;
  }
  public ObservableCollection<ParameterViewModel> MonitoringItems { get => _monitoringItems; }
  public ObservableCollection<TileControl> Tiles { get => _tiles; }

  private void OnDataChanged(object? _, EventArgs __)
  {
    ViewViewModel? viewViewModel = _dataService.GetViewViewModel(ViewId.Monitoring);
    // Clearing comes before the null check, so a missing Monitoring view leaves the list empty
    // rather than stale.
    _monitoringItems.Clear();
    if (viewViewModel is not null)
    {
      foreach (var item in viewViewModel.Parameters)
      {
        // A parameter with level 0 or below is kept; a parameter with level 1 is dropped.
        if (item.UserLevel <= 0)
        {
          _monitoringItems.Add(item);
        }
      }
    }
    // Tiles are rebuilt from the current SatelliteTiles on a data change.
    UpdateTiles();
  }
  private void OnIQBUSServicePropertyChanged(object? sender, PropertyChangedEventArgs e)
  {
    if (e.PropertyName == nameof(IIQBUSService.SatelliteTiles))
    {
      // The rebuild is posted through the dispatcher rather than run inline; other property names
      // are ignored.
      ApplicationHelper.BeginInvokeOnDispatcher(UpdateTiles);
    }
  }

  /// <summary>
  /// Each call builds its own ParameterInfoProvider and passes the current App.UserLevel.
  /// </summary>
  private ParameterViewModel CreateParameterViewModel(Ixnemex.Core.Models.Parameter parameter, IProjectContext projectContext, IParameterViewModelExtensionPoint extensionPoint)
  {
    var parameterInfoProvider = new ParameterInfoProvider(projectContext.ParameterManager);
    return new ParameterViewModel(
      projectContext,
      parameter,
      null,
      App.UserLevel,
      extensionPoint,
      _unitSystemService,
      parameterInfoProvider,
      _extensionManager,
      _viewService);
  }
  private void UpdateTiles()
  {
    _tiles.Clear();
    foreach (var item in _iQBUSService.SatelliteTiles)
    {
      // One extension point is looked up per tile and shared by all of that tile's parameters.
      var exPoint = _extensionManager.GetParameterViewModelExtensionPoint(item.ProjectContext.ExtensionGuid);
      // Select is lazy, so the view models are created only when the loop below enumerates them,
      // once.
      var parameters = item.Parameters
        .Select(d => CreateParameterViewModel(d, item.ProjectContext, exPoint));

      var monitoringTile = new TileControl
      {
        Caption = item.Caption,
        Header1Label = item.Header1label,
        Header1Content = item.Header1Content,
        Header2Label = item.Header2label,
        Header2Content = item.Header2Content,
        Header3Label = item.Header3label,
        Header3Content = item.Header3Content,
      };

      foreach (var p in parameters)
      {
        // A tile is still added when this filter leaves it with no parameters.
        if (p.UserLevel <= 0)
        {
          monitoringTile.Parameters.Add(p);
        }
      }

      _tiles.Add(monitoringTile);
    }
  }
}
