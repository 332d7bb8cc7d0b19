namespace Ixnemex.Documentation.AWS
{
	/// <summary>
	/// Represents operations to report progress while downloading
	/// </summary>
    public interface IAWSDocumentationDownloadProgress
    {
		/// <summary>
		/// File counts and byte counts are reported together, so both pairs describe progress at
		/// the same moment.
		/// </summary>
		void Update(string currentFile, int numberOfFilesDownloaded, int totalNumberOfFiles, long transferredBytes, long totalBytes);
    }
}
