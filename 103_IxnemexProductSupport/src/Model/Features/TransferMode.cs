/*
 * Enumerates transfer modes; Normal is first, so default(TransferMode) is Normal.
 */
namespace Ixnemex.ProductSupport.Model.Features
{
    public enum TransferMode
    {
        Normal,
        Recommissioning
    }
}
