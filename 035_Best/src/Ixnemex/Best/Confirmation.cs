using System;

namespace Ixnemex.Best
{
	/// <summary>
	/// Each request value is the bitwise OR of the ConfirmationResult buttons it offers, so a
	/// result is allowed when request &amp; result is non-zero. Result values must stay distinct
	/// powers of two for this to hold.
	/// </summary>
	[Flags]
	public enum ConfirmationRequest
	{
		/// <summary>No actions</summary>
		OK = (int)ConfirmationResult.OK,

		/// <summary>Ok or Cancel</summary>
		OkCancel = (int)(ConfirmationResult.OK | ConfirmationResult.Cancel),

		/// <summary>Yes or No</summary>
		YesNo = (int)(ConfirmationResult.Yes | ConfirmationResult.No),

		/// <summary>Yes or No or Cancel</summary>
		YesNoCancel = (int)(ConfirmationResult.Yes | ConfirmationResult.No | ConfirmationResult.Cancel),
	}

	/// <summary>Result of a confirmation window</summary>
	[Flags]
	public enum ConfirmationResult
	{
		/// <summary>OK button was pressed.</summary>
		OK = 1,

		/// <summary>Yes button was pressed.</summary>
		Yes = 2,
		
		/// <summary>No button was pressed.</summary>
		No = 4,

		/// <summary>Cancel button was pressed.</summary>
		Cancel = 8,
	}
	
	/// <summary>Confirmation service, to be used by the package</summary>
	public interface IConfirmationService
	{
		/// <summary>Confirm</summary>
		ConfirmationResult Confirm(
			ConfirmationRequest request,
			string title,
			string subject
		);
	}
}
