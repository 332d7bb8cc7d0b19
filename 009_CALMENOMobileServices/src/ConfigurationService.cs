/*
 * Holds a configuration object of type T that the injected loader reads once, asynchronously
 * through Init or synchronously through InitSync. Config returns the cached value, which stays
 * default until one of them runs.
 */
using CALMENO.Utilities;
using System;
using System.Threading.Tasks;

namespace CALMENO.Mobile.Services
{
	public partial class ConfigurationService<T> : IConfigurationService<T>
	{
		protected IConfigLoader<T> loader;
		protected T config;

		public bool IsOnline => true;

		public virtual async Task Init()
		{
			if (config == null)
			{
				config = await loader.LoadConfig();
			}
		}

		public virtual void InitSync()
		{
			if (config == null)
			{
				config = loader.LoadConfigSync();
			}
		}

		public ConfigurationService(IConfigLoader<T> loader)
		{
			this.loader = loader;
		}

		public virtual T Config
		{
			get
			{
				return config;
			}
		}
	}
}
