/*
 * Single-method callback that IExportService accepts through Subscribe and Unsubscribe.
 */
using System.Collections.Concurrent;

namespace Ixnemex.Best.Common.Services
{
	public interface IExportNotify
	{
		void Export();
	}
}
