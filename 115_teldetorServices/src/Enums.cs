namespace teldetor.Services
{
	public enum PinChangeStatus {
		OldValidationFailed,
		InvalidLength,
		InvalidRange,
		Success,
		Failed
	}

	/// <summary>
	/// Declares its own enum with this name in this namespace.
	/// </summary>
	public enum WebExceptionStatus {
		/// <summary>
		/// Unable to resolve the host name
		/// </summary>
		NameResolutionFailure=1
	}
}
