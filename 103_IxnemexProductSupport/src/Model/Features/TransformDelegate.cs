using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Ixnemex.Common.Functional;
using Ixnemex.DataProvider;
using Ixnemex.Datalog;

namespace Ixnemex.ProductSupport.Model.Features
{
    /// <summary>
    /// Result may fail or return an IParameterDataProvider.
    /// </summary>
    /// <param name="loggedDatas">Will be given to PackageManager.Inject</param>
    /// <param name="token">The cancellation token given to PackageManager.Inject</param>
    public delegate Task<Result<IParameterDataProvider>> TransformAsyncDelegate(
        IEnumerable<ILoggedData> loggedDatas,
        CancellationToken token = default
    );
}
