using Ixnemex.Core.Models;

namespace Ixnemex.Best.Common.Models
{
    /// <summary>
    /// Error bits attached to a register. The register model of this version (048) has no error
    /// bits, so no register carries any and every writable register stays writable.
    /// </summary>
    public static class RegisterErrorBits
    {
        extension(Register register)
        {
            public bool HasErrorBitsAttached => false;
        }
    }
}
