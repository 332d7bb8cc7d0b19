/*
 * Declares a factory that creates an asynchronous data stream for a given device.
 */
namespace teldetor.Services
{
	public interface IDataStreamResolver
	{
		IAsyncDataStream CreateStream(IxnemexDevice device);
	}
}
