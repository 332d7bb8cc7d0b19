/*
 * Installs a shared logger factory whose only provider hands out a Log4NetAdapter for each
 * category name. Enable does nothing when a factory is already set, so calling it twice, or after
 * another factory was assigned, keeps the existing one.
 */
namespace Ixnemex.Communication.Logging
{
    #region Namespace "using" directives

    using System.Reflection;
    using Ixnemex.Best.Logging;
    using Ixnemex.Common.Logging;
    using Microsoft.Extensions.Logging;

    #endregion

    [Obfuscation(Exclude = true)]
    public static class Log4NetExtension
    {
        public static void Enable()
        {
            if (ApplicationLogging.LoggerFactory == null)
            {
                ApplicationLogging.LoggerFactory = new LoggerFactory();
                ApplicationLogging.LoggerFactory.AddProvider(new Log4NetProvider());
            }
        }
    }

    [Obfuscation(Exclude = true)]
    internal class Log4NetProvider : ILoggerProvider
    {
        public ILogger CreateLogger(string categoryName)
        {
            return new Log4NetAdapter(categoryName);
        }

        /// <summary>
        /// The provider owns nothing, so there is nothing to release here.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
