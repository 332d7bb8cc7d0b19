/*
 * Keeps a set of live satellite connections and their tiles in step with the satellite list of the
 * active project's IQBUS extension point. A project status change selects that extension point and
 * subscribes to its property changes. A Satellites change queues a cold task on a blocking
 * collection, and one long-running worker started in the constructor starts and waits on each task
 * in turn, so connection updates never overlap. Each update connects newly listed satellites whose
 * product name is in the lookup, then disconnects those no longer listed, and raises
 * SatelliteTiles on the dispatcher. Dispose cancels the worker and disconnects everything.
 */
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.IQBUS.Models;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnemex.Best.IQBUS;

public class IQBUSService : IIQBUSService, INotifyPropertyChanged, IDisposable
{
    private readonly IProjectContextProvider _projectContextProvider;
    private readonly IExtensionManager _extensionManager;
    /// <summary>
    /// Null when the extension manager returns none for the project; while set, this service is
    /// subscribed to its PropertyChanged.
    /// </summary>
    private IIQBUSExtensionPoint _currentExtensionPoint;
    private PropertyChangedEventHandler _propertyChanged;
    private bool _enabled;

    private bool _disposed = false;

    /// <summary>
    /// The main collection of satellite connections, indexed by node address.
    /// </summary>
    private Dictionary<int, SatelliteConnector> _connections = new();
    /// <summary>
    /// A tile is added only alongside its connection, and is later found again by comparing
    /// Header3Content with the node address text.
    /// </summary>
    private List<IQBUSSatelliteTileModel> _satelliteTiles = new();
    /// <summary>
    /// Holds unstarted tasks; only the worker in ProcessTaskQueue starts them.
    /// </summary>
    private BlockingCollection<Task> _taskQueue = new();
    private CancellationTokenSource _cancellationTokenSource = new();

    // Hardcoded lookup for testing purposes. (eg. if a console is not connected to the IQBUS bus, no product name can be read and the component is not created).
    private Dictionary<string, string> testProductNames = new()
    {
        { "Synco902 Operation Console", "IxnemexIQBUSOperationConsole" },
    };

    /// <summary>
    /// The worker starts here, so the queue has a consumer before any Satellites change can add to
    /// it.
    /// </summary>
    public IQBUSService(IProjectContextProvider projectContextProvider, IExtensionManager extensionManager)
    {
        _projectContextProvider = projectContextProvider;
        _extensionManager = extensionManager;
        projectContextProvider.ProjectStatusChanged += ProjectContext_ProjectStatusChanged;
        StartTaskProcessorQueue();
    }

    /// <summary>
    /// Handlers are kept in _propertyChanged so the class can raise the event through that
    /// delegate.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged
    {
        add
        {
            _propertyChanged += value;
        }
        remove
        {
            _propertyChanged -= value;
        }
    }

    public IEnumerable<IQBUSSatelliteTileModel> SatelliteTiles
    {
        get
        {
            return _satelliteTiles;
        }
    }

    public bool Enabled
    {
        get { return _enabled; }
        set { _enabled = value; }
    }

    private void ProjectContext_ProjectStatusChanged(object sender, ProjectChangedEventArgs e)
    {
        if (e.Status == ProjectStatus.ProjectActive)
        {
            // The old subscription is removed first so that switching projects does not leave the
            // handler attached twice.
            if (_currentExtensionPoint != null)
                _currentExtensionPoint.PropertyChanged -= CurrentExtensionPoint_PropertyChanged;
            _currentExtensionPoint = _extensionManager.GetIQBUSExtensionPoint(_projectContextProvider.ProjectContext.ExtensionGuid);
            if (_currentExtensionPoint != null)
            {
                Enabled = _currentExtensionPoint.Enabled;
                _currentExtensionPoint.PropertyChanged += CurrentExtensionPoint_PropertyChanged;
                // Calling the handler directly queues the first connection update and publishes
                // Enabled without waiting for a real change.
                CurrentExtensionPoint_PropertyChanged(_currentExtensionPoint, new PropertyChangedEventArgs(nameof(IIQBUSExtensionPoint.Satellites)));
                CurrentExtensionPoint_PropertyChanged(_currentExtensionPoint, new PropertyChangedEventArgs(nameof(IIQBUSExtensionPoint.Enabled)));
            }
        }
        else
        {
            // Any non-active status drops every connection and tile.
            DisconnectAllSatellites();
            Enabled = false;
            _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Enabled)));
        }
    }

    private void DisconnectAllSatellites()
    {
        foreach (SatelliteConnector satellite in _connections.Values)
        {
            satellite.Disconnect();
        }
        _connections.Clear();
        _satelliteTiles.Clear();
        _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SatelliteTiles)));
    }

    private void CurrentExtensionPoint_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(IIQBUSExtensionPoint.Satellites))
        {
            // The lambda reads the satellites when the worker runs it, not when it is queued.
            // GetResult blocks the worker until the async update finishes, so the next task cannot
            // start early.
            Task newTask = new Task(() => UpdateSatelliteConnections(_currentExtensionPoint.Satellites.ToList()).GetAwaiter().GetResult());
            AddMessageQueueTask(newTask);
        }
        else if (e.PropertyName == nameof(IIQBUSExtensionPoint.Enabled))
        {
            Enabled = _currentExtensionPoint.Enabled;
            _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Enabled)));
        }
    }

    /// <summary>
    /// Example: with connections for nodes 5 and 7 and a list holding nodes 7 and 9, where 9 has a
    /// known product, node 9 is connected and node 5 is removed.
    /// </summary>
    private async Task UpdateSatelliteConnections(IEnumerable<IQBUSSatellite> satellites)
    {
        foreach (IQBUSSatellite satellite in satellites)
        {
            // A node address already connected is skipped, so each address gets at most one
            // connection.
            if (_connections.ContainsKey(satellite.NodeAddress))
                continue;

            string productName = GetTestProductName(satellite.ProductName);
            // Satellites whose product is not in the lookup get no connection and no tile.
            if (string.IsNullOrEmpty(productName))
                continue;
            
            SatelliteConnector satelliteConnection = new(_projectContextProvider, productName, satellite);
            // The tile and the connection are stored only after ConnectAsync succeeds. On failure
            // the node stays absent, so the next update tries it again.
            try
            {
                await satelliteConnection.ConnectAsync();
                _satelliteTiles.Add(satelliteConnection.GetTile());
                _connections.Add(satellite.NodeAddress, satelliteConnection);
            }
            catch (Exception)
            {
            }
        }

        // ToList takes a copy of the keys before the loop, because removing entries while
        // enumerating Keys would throw.
        var toRemove = _connections.Keys.Except(satellites.Select(s => s.NodeAddress)).ToList();
        foreach (var nodeAddress in toRemove)
        {
            _connections[nodeAddress].Disconnect();
            _connections.Remove(nodeAddress);

            // Node 12 matches a tile whose Header3Content is "12". If no tile matches, only the
            // connection is dropped.
            var matchingTile = _satelliteTiles.FirstOrDefault(s => s.Header3Content.Equals(nodeAddress.ToString()));
            if (matchingTile != null)
                _satelliteTiles.Remove(matchingTile);
        }

        // The update runs on the worker thread, so the notification is posted to the dispatcher.
        ApplicationHelper.BeginInvokeOnDispatcher(() => _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SatelliteTiles))));
    }

    /// <summary>
    /// An unknown name yields an empty string, which the caller treats as skip.
    /// </summary>
    private string GetTestProductName(string productName)
    {
        if (testProductNames.ContainsKey(productName))
            return testProductNames[productName];
        else
            return string.Empty;
    }

    private void AddMessageQueueTask(Task task)
    {
        _taskQueue.Add(task);
    }

    private void StartTaskProcessorQueue()
    {
        // The loop blocks for the life of the service, so LongRunning hints that it needs its own
        // thread.
        Task.Factory.StartNew(() => ProcessTaskQueue(), TaskCreationOptions.LongRunning);
    }

    private void ProcessTaskQueue()
    {
        // Blocks until a task arrives. Once the token is cancelled, the enumeration throws outside
        // the try, which ends the worker.
        foreach (var task in _taskQueue.GetConsumingEnumerable(_cancellationTokenSource.Token))
        {
            try
            {
                task.Start();
                // When cancellation interrupts this wait, the exception is swallowed below, and
                // the next pass of the enumeration ends the loop.
                task.Wait(_cancellationTokenSource.Token);
            }
            catch (Exception)
            {
                // IMPORTANT: All exceptions need to be caught here, otherwise the task processing will stop dead in its tracks, and the only way to
                // recover from that is to restart the application.
            }
        }
    }

    protected virtual void Dispose(bool disposing)
    {
        // The flag makes repeated Dispose calls no-ops.
        if (!_disposed)
        {
            if (disposing)
            {
                // Dispose managed resources.
                _cancellationTokenSource.Cancel();
                DisconnectAllSatellites();
            }
            _disposed = true;
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
