/*
 * Starts the resource lookup immediately and returns a function that blocks on its result and
 * casts it to T.
 */
using Ixnemex.DataFoundation;
using System;

namespace Ixnemex.Best.Common.Extension;

public static class IExtensionManagerExtensions
{
    public static Func<T> AsyncDataFoundationResourcePreloadFunc<T>(this IExtensionManager extensionManager, string extensionGuid) where T : IDataFoundationResource
    {
        var awaiter = extensionManager.GetDataFoundationExtensionPoint(extensionGuid).GetDataFoundationResourceAsync().GetAwaiter();
            return () => (T)awaiter.GetResult();
    }
}
