/*
 * Logic feature contract for moving parameter values to the device by transfer mode, as defaults,
 * or as an explicit write set. Each transfer reports through an OperationProgress and returns a
 * TransferResult.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Common.Functional;
using Ixnemex.Core.Models;

namespace Ixnemex.ProductSupport.Model.Features
{
    public interface ILogicConfigurationFeature: ILogicFeature
    {

        Task<TransferResult> TransferValuesToDevice(TransferMode transferMode, OperationProgress progress);
        
        Task<TransferResult> TransferDefaultValuesToDevice(TransferDefaultMode mode, OperationProgress progress);
        
        /// <summary>
        /// Each write-set item pairs a parameter id with the content to write.
        /// </summary>
        Task<TransferResult> TransferValuesAsync(IEnumerable<(string Id, object Content)> writeSet, OperationProgress progress);
        
        bool DefaultValuesAreDifferent();

        TransferAllowance GetParameterValueTransferAllowance(ParameterData parameter);
    }
}
