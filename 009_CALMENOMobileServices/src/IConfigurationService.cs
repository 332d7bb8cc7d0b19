/*
 * Service holding a typed config, which is initialised by Init or InitSync and saved through
 * SaveConfig.
 */
using System.Threading.Tasks;
using CALMENO.Utilities;

namespace CALMENO.Mobile.Services
{
	public interface IConfigurationService<T> : IService
	{
		T Config { get; }
		Task Init();
		void InitSync();
		Task SaveConfig(T config);
	}
}
