/*
 * Publishes the device's running state as LogicMetadata values through a tracker that starts at
 * not running. One constructor derives the state from each change of a numeric parameter's actual
 * value by using the supplied predicate. The other constructor maps an existing running-state
 * observable. In both cases the subscription is handed to the given container.
 */
using Ixnemex.Common;
using Ixnemex.Common.Functional;
using Ixnemex.Common.Observe;
using Ixnemex.Core.Models;
using System;
using System.Reactive.Linq;

namespace Ixnemex.ProductSupport.Model.Features
{

  public struct LogicMetadata
  {
    public LogicMetadata(bool isRunning)
    {
      this.IsRunning = isRunning;
    }

    public bool IsRunning { get; }



  }

  public class LogicMetadataFeature : ILogicMetadataFeature
  {

    public LogicMetadataFeature(ParameterNumeric parameter, Func<double?, bool> IsDeviceRunning, DisposableContainer container)
    {
      if (parameter == null) { throw new ArgumentNullException("parameter"); }
      if (container == null) { throw new ArgumentNullException("container"); }

      // Only ActualValue changes pass the filter, and each one re-evaluates the predicate with the
      // current nullable value.
      var changes =
          Observable.FromEventPattern<System.ComponentModel.PropertyChangedEventHandler, System.ComponentModel.PropertyChangedEventArgs>(
          h => parameter.PropertyChanged += h,
          h => parameter.PropertyChanged -= h)
            .Where(e => e.EventArgs.PropertyName == nameof(ParameterNumeric.ActualValue))
            .Select(_ => IsDeviceRunning(parameter.ActualValue));

      // The field initializer has already created the tracker in its not-running state before this
      // body runs.
      var sub = changes.Select(isRunning => new LogicMetadata(isRunning)).Subscribe(ls => this._tracker.OnNext(ls));
      container.Add(sub);

    }

    /// <summary>
    /// Alternative use if you can observe the 'running-state'. That means another observable that emits a 
    /// boolean value, wether the device is running.
    /// </summary>
    /// <param name="onIsRunning"></param>
    /// <param name="disposableContainer"></param>
    public LogicMetadataFeature(IObservable<bool> onIsRunning, DisposableContainer disposableContainer)
    {
      // Replaces the tracker made by the field initializer with a new one in the same not-running
      // state.
      this._tracker = new StatefullTracker<LogicMetadata>(new LogicMetadata(isRunning: false));
      onIsRunning
        .Select(isRunning => new LogicMetadata(isRunning))
        .Subscribe(_tracker.OnNext)
        .Do(disposableContainer.Add);
    }

    private readonly StatefullTracker<LogicMetadata> _tracker = new StatefullTracker<LogicMetadata>(new LogicMetadata(isRunning: false));
    public IObservable<LogicMetadata> WhenStatusChange => this._tracker.AsObservable();
  }
}
