/*
 * Looks up the data foundation package registered for a product and exposes it as a zipped stream
 * resource. The result is an empty Option when no package matches.
 */
using Ixnemex.Common.Functional;
using System;
using System.Threading.Tasks;
using Ixnemex.DataFoundation;

namespace Ixnemex.Best.Common.DataProvider
{
    public class DataFoundationLocator : IDataFoundationLocator
    {
        private readonly IApplicationService _applicationService;

        public DataFoundationLocator(IApplicationService applicationService)
        {
            _applicationService = applicationService;
        }

        public Task<Option<IDataFoundationResource>> LocateAsync(Guid productGuid)
        {
            // Takes the first package with a matching product guid; if none matches, no package is
            // opened.
            return _applicationService.DataFoundationPackages
                .FirstOrNone(dfp => dfp.ProductGuid == productGuid)
                .MapAsync<DataFoundationPackage, IDataFoundationResource>(async dfp =>
                {
                    var zippedDataFoundationStream = await dfp.OpenAsync();
                    // The package is opened once here, and the factory hands back that same stream
                    // each time it is called.
                    return new DataFoundationZippedStream(() => zippedDataFoundationStream);
                });
        }
    }
}
