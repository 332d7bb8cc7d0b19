/*
 * Reads a config object of type T, either asynchronously or synchronously.
 */
using System.Threading.Tasks;

namespace CALMENO.Mobile.Services
{
	public interface IConfigLoader<T>
	{
		Task<T> LoadConfig();
		T LoadConfigSync();
	}
}
