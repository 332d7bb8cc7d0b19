/*
 * Export command with execute, can-execute and visibility checks, plus IExportNotify subscriptions
 * and an event for subscription changes.
 */
using System;
using System.Collections.Concurrent;

namespace Ixnemex.Best.Common.Services
{
	public interface IExportService
	{
		event EventHandler<EventArgs> SubscriptionsChanged;
		void CmdExecute();
		bool CanExecute();
		bool IsVisible();
		void Subscribe(IExportNotify exportNotify);
		void Unsubscribe(IExportNotify exportNotify);
	}
}
