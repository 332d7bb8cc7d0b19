/*
 * Contract that reports the current version as a string.
 */
using System;
namespace Lanvozo.Services.Version
{
    public interface IVersionService
    {
        string GetCurrentVersion();
    }
}
