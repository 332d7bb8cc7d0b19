/*
 * Event data pairing a completion status with optional error messages, used by OnCompleted.
 */
using System;
using System.Collections.Generic;

namespace CALMENO.Mobile.Routing
{
	public class CompletionEventArgs : EventArgs
	{
		public CompletionEventArgs(CompletionStatus status, List<string> errorMessages = null)
		{
			Status = status;
			ErrorMessages = errorMessages;
		}

		public CompletionStatus Status { get; set; }
		public List<string> ErrorMessages { get; set; }

		public override string ToString()
		{
			// A null message list yields an empty string instead of throwing.
			return String.Join(",", ErrorMessages ?? new List<string>());
		}
	}
}
