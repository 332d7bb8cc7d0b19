using System.Threading.Tasks;
using CC.Utilities;
using Ixnemex.ProductSupport.Session;
using Ixnemex.Comm.Core;

namespace teldetor.Services
{
	/// <summary>
	/// Resolves and closes connections, transports and data streams for a given IxnemexDevice.
	/// </summary>
	public interface IConnectionResolver
	{
		Task<DeviceConnection> ResolveConnection(IxnemexDevice device);
		Task CloseConnection(IxnemexDevice device);
		Task<ITransport> OpenTransport(IxnemexDevice device);
		IAsyncDataStream OpenDataStream(IxnemexDevice device);
	}
}
