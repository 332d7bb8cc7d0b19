using System;

namespace Ixnemex.IoC.Core
{
    /// <summary>
    /// Static holder providing access to the application's dependency injection <see cref="IServiceProvider"/>.
    /// </summary>
    public class ServiceProviderFactory
    {
        /// <summary>
        /// The global service provider instance.
        /// </summary>
        private static IServiceProvider _serviceProvider;

        /// <summary>
        /// Gets or sets the global <see cref="IServiceProvider"/> used for dependency injection.
        /// </summary>
        public static IServiceProvider ServiceProvider { get => _serviceProvider; set => _serviceProvider = value; }
    }

}
