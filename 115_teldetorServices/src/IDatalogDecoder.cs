/*
 * Declares decoding of a stored datalog into a device result, cancellable by token, with a stream
 * of integer progress values.
 */
using System;
using CC.Utilities;
using Ixnemex.Common.Functional;
using Ixnemex.ProductSupport;
using teldetor.Domain;

namespace teldetor.Services
{
	public interface IDatalogDecoder
	{
		System.Threading.Tasks.Task<DisposableRef<Result<IxnemexDevice>>> Decode(Datalog datalog, System.Threading.CancellationToken token);
		IObservable<int> ProgressObserver();
	}
}
