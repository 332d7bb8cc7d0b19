/*
 * Base for commands whose caller blocks in Wait until Signal is called or one minute passes.
 */
using System;
using System.Threading;

namespace Ixnemex.Communication.BT
{
	public abstract class BTCommand
	{
		private readonly AutoResetEvent _commandCompleteEvent = new AutoResetEvent(false);

		protected BTCommand()
		{
		}

		public abstract void Execute();

		public void Signal()
		{
			bool signaled = _commandCompleteEvent.Set();
		}

		public void Wait()
		{
			// The timeout result is ignored, so a timeout returns exactly like a Signal.
			bool signaled = _commandCompleteEvent.WaitOne(TimeSpan.FromMinutes(1));
		}
	}
}
