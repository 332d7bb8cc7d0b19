using System;
using System.Collections.Immutable;
using Ixnemex.ProductSupport.Model;

namespace Ixnemex.ProductSupport.Services
{
    /// <summary>
    /// Edit information for one parameter, with listener and snapshot access to its data.
    /// </summary>
    public interface IParameterInfoService
    {
        /// <summary>
        /// The edit mode of the parameter.
        /// </summary>
        ParameterEditMode EditMode { get; }

        /// <summary>
        /// Indicates whether the parameter has a list of possible values.
        /// </summary>
        bool HasValueChoices { get; }

        /// <summary>
        /// The id of the parameter.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// A list of possible value names.
        /// </summary>
        IImmutableList<string> ValueChoices { get; }

        /// <summary>
        /// Adds a listener for parameter data updates.
        /// </summary>
        void AddListener(Action<ParameterData> callback);

        /// <summary>
        /// Returns a snapshot of the current parameter info.
        /// </summary>
        ParameterData SnapShot();
    }
}
