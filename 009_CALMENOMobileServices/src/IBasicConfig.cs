/*
 * Basic settings: database name and path, storage root path and a logger.
 */
using CALMENO.Utilities;

namespace CALMENO.Mobile.Services
{
	public interface IBasicConfig
	{
		string DatabaseName { get; }

		string DatabasePath { get; }

		string StorageRootPath { get; set; }

    ICCLogger Loger { get; }
	}
}
