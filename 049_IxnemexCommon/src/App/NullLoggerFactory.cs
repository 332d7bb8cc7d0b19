/*
 * Factory that ignores added providers, has nothing to release on Dispose, and returns a new
 * NullLogger for any category name.
 */
using System;
using Microsoft.Extensions.Logging;

namespace App
{
    internal class NullLoggerFactory : ILoggerFactory, IDisposable
    {
        public NullLoggerFactory()
        {
        }

        public void AddProvider(ILoggerProvider provider)
        {
        }

        public ILogger CreateLogger(string categoryName) => new NullLogger();

        public void Dispose()
        {
        }
    }
}
