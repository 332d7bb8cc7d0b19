using Ixnemex.Common.Observe;
using Ixnemex.Core.Models;
using Ixnemex.Mapping.Mapping;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;

namespace Ixnemex.ProductSupport.Model.Features
{
  /// <summary>
  /// Keeps three lists of parameters whose actual value differs from their default. All covers
  /// visible and MappedTo-visible parameters. Visible holds those the user level may write. Hidden
  /// holds those visible only through MappedTo.
  /// </summary>
  public class LogicParameterDiffFeature : ILogicParameterDiffFeature, IDisposable
  {
    private readonly ParameterManager _parameterManager;
    private readonly IEnumerable<Parameter> _parameters;
    private readonly int _userLevel;
    private bool disposedValue = false;

    /// <summary>
    /// Each stream emits only after changes settle for 500 ms, so bursts of updates arrive as one
    /// list.
    /// </summary>
    public IObservable<ImmutableList<ParameterDifference>> WhenAllParametersDifferingFromDefaultValuesChange => this._changeAllParametersDifferingFromDefaultValues.Throttle(TimeSpan.FromMilliseconds(500));
    public IObservable<ImmutableList<ParameterDifference>> WhenVisibleParametersDifferingFromDefaultValuesChange => this._changeVisibleParametersDifferingFromDefaultValues.Throttle(TimeSpan.FromMilliseconds(500));
    public IObservable<ImmutableList<ParameterDifference>> WhenHiddenParametersDifferingFromDefaultValuesChange => this._changeHiddenParametersDifferingFromDefaultValues.Throttle(TimeSpan.FromMilliseconds(500));

    private readonly StatefullTracker<ImmutableList<ParameterDifference>> _changeAllParametersDifferingFromDefaultValues = new StatefullTracker<ImmutableList<ParameterDifference>>(Enumerable.Empty<ParameterDifference>().ToImmutableList());
    private readonly StatefullTracker<ImmutableList<ParameterDifference>> _changeVisibleParametersDifferingFromDefaultValues = new StatefullTracker<ImmutableList<ParameterDifference>>(Enumerable.Empty<ParameterDifference>().ToImmutableList());
    private readonly StatefullTracker<ImmutableList<ParameterDifference>> _changeHiddenParametersDifferingFromDefaultValues = new StatefullTracker<ImmutableList<ParameterDifference>>(Enumerable.Empty<ParameterDifference>().ToImmutableList());
    private List<ParameterDifference> _allParametersDifferingFromDefaultValues = new List<ParameterDifference>();
    private List<ParameterDifference> _visibleParametersDifferingFromDefaultValues = new List<ParameterDifference>();
    private List<ParameterDifference> _hiddenParametersDifferingFromDefaultValues = new List<ParameterDifference>();

    public LogicParameterDiffFeature(ParameterManager parameterManager, IEnumerable<Parameter> parameters, int userLevel)
    {
      this._parameterManager = parameterManager;
      this._parameters = parameters;
      this._userLevel = userLevel;

      // The handlers hold this instance alive until Dispose detaches them.
      foreach (var parameter in parameters)
      {
        parameter.PropertyChanged += this.ParameterPropertyChanged;
      }
    }

    private void ParameterPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      // We are interested in the property of IsDefaultValueNotActual, because that indicates if a
      // parameter is different from its default value. And because the value can change when
      // the user changes the value, we need to update our lists..
      if (sender is Parameter parameter)
      {
        if (e.PropertyName == nameof(Parameter.IsDefaultValueNotActual))
        {
          // Difference or gone, now update
          this.UpdateDiffLists(parameter);
        }
      }
    }

    /// <summary>
    /// Removal runs before adding. Only one of the two can act for a given IsDefaultValueNotActual
    /// value, and only the lists that actually changed are republished as immutable snapshots.
    /// </summary>
    private void UpdateDiffLists(Parameter parameter)
    {
      var updateAll = false;
      var updateVisible = false;
      var updateHidden = false;

      // First of all remove if now not different anymore
      RemoveParameterIfNotDiffering(parameter, ref updateAll, ref updateVisible, ref updateHidden);

      // Now maybe has to be added to the lists
      AddParameterIfDiffering(parameter, ref updateAll, ref updateVisible, ref updateHidden);

      if (updateAll)
        this._changeAllParametersDifferingFromDefaultValues.OnNext(this._allParametersDifferingFromDefaultValues.ToImmutableList());
      if (updateVisible)
        this._changeVisibleParametersDifferingFromDefaultValues.OnNext(this._visibleParametersDifferingFromDefaultValues.ToImmutableList());
      if (updateHidden)
        this._changeHiddenParametersDifferingFromDefaultValues.OnNext(this._hiddenParametersDifferingFromDefaultValues.ToImmutableList());
    }

    private void AddParameterIfDiffering(Parameter parameter, ref bool allDefaultDiffChanged, ref bool visibleDefaultDiffChanged, ref bool hiddenDefaultDiffChanged)
    {
      if (parameter.IsDefaultValueNotActual == false) // We're only interested in deviations from default
        return;

      // Read-only parameters and those that ignore property diffs are never listed.
      if (parameter.ReadOnly || parameter.IgnorePropertyDiffs) // Has no writable and also not ignore 
        return;

      if (!this._parameterManager.ParameterExistsInView(parameter, ViewId.Config)) // Not relevant if not in view
        return;

      // One ParameterDifference is created lazily and shared across all lists the parameter
      // enters.
      ParameterDifference parameterDiff = null;

      // Could this parameter be visible for the current user?
      var visibleParameter = parameter.UserLevelWrite <= this._userLevel;

      // If not visible, it may still become visible, if any of the parameters listed as MappedTo changes
      var visibleViaMappedTo = visibleParameter ? false : !this._parameterManager.IsParameterDefaultValueMappedInVisibleConfigParameter(parameter);

      // Is it already in list?..
      if ((visibleParameter || visibleViaMappedTo) &&
          this._allParametersDifferingFromDefaultValues.Any(pd => pd?.Id == parameter.Id) == false
          )
      {
        // ..no, so now add it as a different
        AddParameter(ref parameterDiff);

        if (parameterDiff != null)
        {
          this._allParametersDifferingFromDefaultValues.Add(parameterDiff);
          allDefaultDiffChanged = true;
        }
      }

      // Check again if visible for visible-diff-list..
      if (visibleParameter &&
          this._visibleParametersDifferingFromDefaultValues.Any(pd => pd?.Id == parameter.Id) == false
          )
      {
        // Maybe the parameter diff object is already setup..
        if (parameterDiff == null)
        {
          AddParameter(ref parameterDiff);
        }

        if (parameterDiff != null)
        {
          this._visibleParametersDifferingFromDefaultValues.Add(parameterDiff);
          visibleDefaultDiffChanged = true;
        }
      }

      // ..and finally for hidden diff-list
      if (visibleViaMappedTo &&
          this._hiddenParametersDifferingFromDefaultValues.Any(pd => pd?.Id == parameter.Id) == false
          )
      {
        // Maybe the parameter diff object is already setup..
        if (parameterDiff == null)
        {
          AddParameter(ref parameterDiff);
        }

        if (parameterDiff != null)
        {
          this._hiddenParametersDifferingFromDefaultValues.Add(parameterDiff);
          hiddenDefaultDiffChanged = true;
        }
      }

      // Captures the current values of parameter, so a list entry keeps the actual value from the
      // moment it was added.
      void AddParameter(ref ParameterDifference diff)
      {
        if (diff == null)
        {
          // Create a ParameterDifference 
          diff = new ParameterDifference(parameter.Id, parameter.TextId, parameter.DefaultValueAsString, parameter.ActualValueAsString, parameter.IsDefaultValueNotActual);
        }
      }
    }

    private void RemoveParameterIfNotDiffering(Parameter parameter, ref bool allDefaultDiffChanged, ref bool visibleDefaultDiffChanged, ref bool hiddenDefaultDiffChanged)
    {
      // Runs only when the parameter is back at its default. Each flag is set from whether
      // RemoveAll removed anything. These assignments overwrite any value passed in.
      if (parameter.IsDefaultValueNotActual == true)  // We're only interested in non-deviations from default-values
        return;

      allDefaultDiffChanged = this._allParametersDifferingFromDefaultValues.RemoveAll(pd => pd?.Id == parameter.Id) > 0;
      visibleDefaultDiffChanged = this._visibleParametersDifferingFromDefaultValues.RemoveAll(pd => pd?.Id == parameter.Id) > 0;
      hiddenDefaultDiffChanged = this._hiddenParametersDifferingFromDefaultValues.RemoveAll(pd => pd?.Id == parameter.Id) > 0;
    }

    // This code added to correctly implement the disposable pattern.
    protected virtual void Dispose(bool disposing)
    {
      // Guards against detaching twice. Later property events are no longer received after
      // disposal.
      if (!this.disposedValue)
      {
        if (disposing)
        {
          foreach (var parameter in _parameters)
          {
            parameter.PropertyChanged -= this.ParameterPropertyChanged;
          }
        }

        this.disposedValue = true;
      }
    }

    // This code added to correctly implement the disposable pattern.
    public void Dispose()
    {
      // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
      this.Dispose(true);
    }
  }
}
