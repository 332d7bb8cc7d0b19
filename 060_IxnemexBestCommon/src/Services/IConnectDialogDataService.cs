using System;
using System.Collections.Generic;

namespace Ixnemex.Best.Common.Services
{
	/// <summary>
	/// Service for populating the connect dialog.
	/// </summary>
	public interface IConnectDialogDataService
	{
		/// <summary>
		/// Items arrive through the callback rather than as a return value, so the caller must not
		/// expect them to be present once the call returns.
		/// </summary>
		void GetItems(Action<IEnumerable<ConnectItem>> callback);
	}
}
