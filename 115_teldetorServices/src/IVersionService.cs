/*
 * Declares reading the app's current version as a string.
 */
namespace teldetor.Services {

	public interface IVersionService {
		string GetCurrentVersion();
	}
}
