/*
 * Looks up a data foundation resource by product GUID and returns it decorated, or the default
 * resource when the lookup finds nothing. A located resource is first wrapped in a
 * DataFoundationResourceOverride together with a freshly built default, and only that wrapper goes
 * through Decorate. The non-generic interface member forwards to the generic method.
 */
using Ixnemex.Best.Common.DataProvider;
using Ixnemex.Common.Functional;
using Ixnemex.DataFoundation;
using System;
using System.Threading.Tasks;

namespace Ixnemex.Best.Common.Extension;

public class DataFoundationExtensionPointBase<T> : IDataFoundationExtensionPoint<T>, IDataFoundationExtensionPoint where T : IDataFoundationResource
{
    private readonly IDataFoundationLocator dataFoundationLocator;

    private readonly Guid productGuid;

    private readonly Func<IDataFoundationResource, T> Decorate;

    private readonly Func<T> GetDefault;

    public DataFoundationExtensionPointBase(IDataFoundationLocator dataFoundationLocator, Guid productGuid, Func<IDataFoundationResource, T> Decorate, Func<T> GetDefault)
    {
        this.dataFoundationLocator = dataFoundationLocator ?? throw new ArgumentNullException("productLocator");
        this.productGuid = productGuid;
        this.Decorate = Decorate ?? throw new ArgumentNullException("decorator");
        // GetDefault is required on every lookup, so it must be non-null even though it is not
        // checked here.
        this.GetDefault = GetDefault;
    }

    public async Task<T> GetDataFoundationResourceAsync()
    {
        var located = await dataFoundationLocator.LocateAsync(productGuid);
        // GetDefault() is evaluated as an argument, so it runs on every call, and a second time
        // inside DecorateWithDefault when a resource was located.
        return Option.OrDefault(Option.Map(located, new Func<IDataFoundationResource, T>(DecorateWithDefault)), GetDefault());
    }

    /// <summary>
    /// Non-generic callers receive the same decorated or default T, seen as
    /// IDataFoundationResource.
    /// </summary>
    async Task<IDataFoundationResource> IDataFoundationExtensionPoint.GetDataFoundationResourceAsync()
    {
        return await GetDataFoundationResourceAsync();
    }

    private T DecorateWithDefault(IDataFoundationResource dfr)
    {
        return Decorate(new DataFoundationResourceOverride(dfr, GetDefault()));
    }
}
