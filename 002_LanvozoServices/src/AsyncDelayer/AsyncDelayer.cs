/*
 * Implements IAsyncDelayer by returning Task.Delay for the given span; the class is excluded from
 * code-coverage measurement.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Lanvozo.Services.AsyncDelayer
{
    [ExcludeFromCodeCoverage]
    public class AsyncDelayer : IAsyncDelayer
    {
        public Task Delay(TimeSpan timeSpan)
        {
            return Task.Delay(timeSpan);
        }
    }
}
