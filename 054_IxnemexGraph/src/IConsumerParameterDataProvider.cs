namespace Ixnemex.Graph
{
	using System.Collections.Generic;
	using System;

	using Ixnemex.DataProvider.Model;

	/// <summary>
	/// Interface for implementing a DataProvider consumable by Graph.
	/// </summary>
	/// <remarks>
	/// The GraphController has its own model of how DataProvider data is represented.
	/// It is therefore necessary to create an implementation of this interface that
	/// performs the required conversion.
	/// </remarks>
	public interface IConsumerParameterDataProvider
	{
		/// <summary>
		/// Get the data
		/// </summary>
		/// <param name="parameterIds">Readonly collection of parameterIds</param>
		/// <returns>Returns a list of ParameterDataPoints</returns>
		IReadOnlyCollection<(string parameterId, IReadOnlyList<ParameterDataPoint> data)> GetData(
			IReadOnlyCollection<string> parameterIds);

		/// <summary>
		/// Emits a DateRange whenever the data for this DataProvider has been read in
		/// </summary>
		IObservable<DateRange> DataReady { get; }
	}
}
