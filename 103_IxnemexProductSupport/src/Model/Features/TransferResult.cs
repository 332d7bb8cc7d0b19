/*
 * Enumerates transfer outcomes; Failed is first, so an unset TransferResult reads as Failed.
 */
namespace Ixnemex.ProductSupport.Model.Features
{
    public enum TransferResult
    {
        Failed,
        Success,
        PartialSuccess,
        RejectedByDevice,
        RequiresRecommissioning,
        RecommissioningNotAllowedWhileSystemIsInOperation
    }
}
