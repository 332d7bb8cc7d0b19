using System.Collections.Immutable;

namespace Ixnemex.ProductSupport.Model.Features
{
    /// <summary>
    /// Feature that detects the difference to the defaultvalue for all, hidden and visible parameters.
    /// </summary>
    public interface ILogicParameterDiffFeature : ILogicFeature
    {
        /// <summary>
        /// Returns a list of differences of parameters that have different values than their default value.
        /// </summary>
        System.IObservable<ImmutableList<ParameterDifference>> WhenAllParametersDifferingFromDefaultValuesChange { get; }

        /// <summary>
        /// Returns a list of differences of visible parameters that have different values than their default value.
        /// </summary>
        System.IObservable<ImmutableList<ParameterDifference>> WhenVisibleParametersDifferingFromDefaultValuesChange { get; }

        /// <summary>
        /// Returns a list of differences of hidden parameters that have different values than their default value.
        /// </summary>
        System.IObservable<ImmutableList<ParameterDifference>> WhenHiddenParametersDifferingFromDefaultValuesChange { get; }
    }
}
