using System;

namespace CALMENO.Mobile.Services
{
	[Flags]
	public enum FileAttributes
	{
		None = 0,
		Hidden = 1
	}

	/// <summary>
	/// Sets platform file attributes on a stored file.
	/// </summary>
	public interface IFileSystemAttributesSetter
	{
		void SetAttributes(string path, FileAttributes attributes);
	}
}
