/*
 * Declares fetching the current GPS coordinate and a stream that flags when coordinates are
 * awaited.
 */
using System;
using System.Threading.Tasks;
using teldetor.Domain;

namespace teldetor.Services
{
	public interface ILocationService
	{
		Task<GpsCoordinate> GetCurrentGpsCoodinate();

		IObservable<bool> AwaitingCoordinates { get; }
	}
}
