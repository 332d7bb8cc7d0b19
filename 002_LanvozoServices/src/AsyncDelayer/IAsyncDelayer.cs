/*
 * Contract for an awaitable delay lasting a given time span.
 */
using System;
using System.Threading.Tasks;

namespace Lanvozo.Services.AsyncDelayer
{
    public interface IAsyncDelayer
    {
        Task Delay(TimeSpan timeSpan);
    }
}
