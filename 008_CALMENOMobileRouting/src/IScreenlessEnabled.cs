/*
 * Startable, stoppable element that reports its outcome through OnCompleted with
 * CompletionEventArgs.
 */
using System;

namespace CALMENO.Mobile.Routing
{
	public interface IScreenlessEnabled
	{
		event EventHandler<CompletionEventArgs> OnCompleted;
		void Start();
		void Stop();
	}
}
