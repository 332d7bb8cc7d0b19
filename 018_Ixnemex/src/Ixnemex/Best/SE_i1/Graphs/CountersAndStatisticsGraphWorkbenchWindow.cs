/*
 * Exports a right-pane workbench window whose Available flag follows the datalog format of the
 * currently selected source. The constructor subscribes to the source tracker of the current
 * project context. On every project status change it drops that subscription and subscribes again,
 * so the flag follows whatever context is current at that moment. Bindings learn of changes
 * through PropertyChanged.
 */
using System;
using Ixnemex.Best.SE_i1.Properties;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Runtime.CompilerServices;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Graphs.Config;
using Ixnemex.Datalog;
using Ixnemex.Datalog.DataSource;
using System.Reactive.Linq;
using Tracker = Ixnemex.Common.Observe.TrackerBase<Ixnemex.Datalog.DataSource.SourceUpdate>;

namespace Ixnemex.Best.SE_i1.Graphs;

[Export(typeof(IWorkbenchWindowExtensionPoint))]
[ExportMetadata("ExtensionGuid", "F43BE6C4-A705-4E57-BAFF-F9998801DC5D")]
[ExportMetadata("Location", WorkbenchWindowPanes.Right)]
public class CountersAndStatisticsGraphWorkbenchWindow : IWorkbenchWindowExtensionPoint, INotifyPropertyChanged
{
    private bool _available;

    [ImportingConstructor]
    public CountersAndStatisticsGraphWorkbenchWindow(IConfigurationManager configManager,
        IProjectContextProvider projectManager)
    {
        // Holds the live subscription so the status handler can dispose it before replacing it;
        // without the dispose, old contexts would keep setting Available.
        IDisposable? sourceTracker = null;
        // ProjectContext is read again on each call, so a resubscription reaches the source
        // tracker of the context that is current after the status change.
        IDisposable Subscribe() => projectManager.ProjectContext.SourceSelector.SourceTracker.Subscribe(u =>
        {
            // With no selected source the window is hidden.
            if (u.Source == null)
            {
                Available = false;
            }
            else if (u.Source.DatalogSource == DatalogSource.ColumnData_V1)
            {
                Available = false;
            }
            else if (u.Source.DatalogSource == DatalogSource.ColumnData_V3)
            {
                // Only the V3 column format enables the window. Any other format leaves Available
                // at its previous value, because there is no final else.
                Available = true;
            }
        });

        sourceTracker = Subscribe();
        projectManager.ProjectStatusChanged += (_, _) =>
        {
            sourceTracker?.Dispose();
            sourceTracker = Subscribe();
        };
    }

    public string SortKey => Ordering[WindowId];
    public string WindowId => "CountersAndStatisticsWindow";

    public bool Available
    {
        get => _available;
        // Raises PropertyChanged on every assignment, even when the value is unchanged, so
        // repeated updates from the tracker notify each time.
        set
        {
            _available = value;
            OnPropertyChanged();
        }
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
