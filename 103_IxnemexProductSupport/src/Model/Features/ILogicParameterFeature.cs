using System.Collections.Immutable;
using System.Threading.Tasks;
using Ixnemex.Common.Functional;

namespace Ixnemex.ProductSupport.Model.Features
{
    /// <summary>
    /// Allows writing to and reading from a parameters of the logic device.
    /// </summary>
    public interface ILogicParameterFeature : ILogicFeature
    {
        /// <summary>
        /// All known parameter ids defined in the logic device's parameterxml.
        /// Are available even before any parameters have been loaded from the logic device.
        /// </summary>
        IImmutableList<string> Ids { get; }

        /// <summary>
        /// Writes a double value to the logic device.
        /// </summary>
        /// <param name="id">The parameter's id.</param>
        /// <param name="value">The parameter's new value.</param>
        /// <returns>The parameter's new value returned from the logic device.</returns>
        Task<Result<double>> Write(string id, double value);

        /// <summary>
        /// Writes a string value to the logic device.
        /// </summary>
        /// <param name="id">The parameter's id.</param>
        /// <param name="value">The parameter's new value.</param>
        /// <returns>The parameter's new value returned from the logic device.</returns>
        Task<Result<string>> Write(string id, string value);

        /// <summary>
        /// Reads a parameter's value as <see cref="string"/>.
        /// </summary>
        /// <remarks>
        /// Currently only allowed for parameters with <see cref="DataType.string"/>
        /// and for <see cref="DataType.enum"/>.
        /// </remarks>
        /// <param name="id">The parameter's id.</param>
        /// <returns>The parameter's value returned from the logic device.</returns>
        Task<Result<string>> ReadString(string id);

        /// <summary>
        /// Reads a parameter's value as <see cref="double"/>.
        /// </summary>
        /// <remarks>
        /// Currently only allowed for most parameters that can be represented as double including
        /// numbers, bools, data- and timestamps.
        /// </remarks>
        /// <param name="id">The parameter's id.</param>
        /// <returns>The parameter's value returned from the logic device.</returns>
        Task<Result<double>> ReadDouble(string id);
    }
}
