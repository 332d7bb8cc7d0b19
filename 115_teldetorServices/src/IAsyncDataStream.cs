/*
 * Declares an asynchronous byte stream built on IDataStream and IDisposable, with open, close,
 * read, write and flush operations.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ixnemex.Comm.Core;

namespace teldetor.Services
{
	public interface IAsyncDataStream : IDataStream, IDisposable
	{
		Task OpenAsync();
		Task CloseAsync();
		Task<IEnumerable<byte>> ReadAsync(int numBytes);
		Task WriteAsync(IEnumerable<byte> bytes, int? numBytes = null);
		Task FlushAsync();
	}
}
