using System.Threading.Tasks;

namespace CALMENO.Mobile.Services
{
	public partial class ConfigurationService<T>
	{
		/// <summary>
		/// Replaces the cached config; the loader only reads, so nothing is written to disk.
		/// </summary>
		public virtual Task SaveConfig(T config)
		{
			this.config = config;
			return Task.CompletedTask;
		}
	}
}
