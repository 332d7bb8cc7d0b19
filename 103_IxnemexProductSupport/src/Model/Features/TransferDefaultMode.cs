/*
 * Enumerates default transfer modes; Normal is first, so default(TransferDefaultMode) is Normal.
 */
namespace Ixnemex.ProductSupport.Model.Features
{
    public enum TransferDefaultMode
    {
        Normal,
        Full
    }
}
