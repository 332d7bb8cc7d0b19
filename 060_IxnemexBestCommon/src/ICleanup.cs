/*
 * Declares one parameterless Cleanup operation that implementing types supply.
 */
namespace Ixnemex.Best.Common;

public interface ICleanup
{
    void Cleanup();
}
