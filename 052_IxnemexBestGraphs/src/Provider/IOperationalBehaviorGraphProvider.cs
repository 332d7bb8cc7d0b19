/*
 * Defines what an operational behavior graph source supplies: graph models, a capacity model, axis
 * ranges for temperature, volt-amperes and pressure, a viewport service and observable datalog
 * windows; implementers must also be disposable.
 */
using System;
using System.Collections.Generic;
using Ixnemex.Best.Common.GraphModels;
using Ixnemex.Datalog;
using Ixnemex.Datalog.DataSource;

namespace Ixnemex.Best.Graphs.Provider
{
    public interface IOperationalBehaviorGraphProvider : IGraphProvider, IDisposable
    {
        List<GraphModelBase> Graphs { get; }
        OperationalBehaviorGraph.CapacityGraphModel CapacityGraphModel { get; }
        IObservable<DatalogWindow> WindowTracker { get; }
        /// <summary>
        /// Returns points grouped into lists under string keys.
        /// </summary>
        IDictionary<string, List<OperationalBehaviorGraphPoint>> GetGraphData();
        AxisRange TemperatureRange { get; }
        AxisRange VoltsAmpereRange { get; }
        AxisRange PressureRange { get; }
        IViewPortService ViewPortService { get; }
    }
}
