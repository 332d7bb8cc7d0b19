/*
 * Groups headers, log directories and refrigerant directories, each created empty at construction
 * so the properties start non-null.
 */
namespace Ixnemex.CM_RC_02.Device
{
    public class ProductInformation
    {
        private Headers headers = new Headers();
        public Headers Headers { get => headers; set => headers = value; }

        private LogDirectories logDirectories = new LogDirectories();
        public LogDirectories LogDirectories { get => logDirectories; set => logDirectories = value; }

        private RefrigDirectories refrigDirectories = new RefrigDirectories();
        public RefrigDirectories RefrigDirectories { get => refrigDirectories; set => refrigDirectories = value; }

        public ProductInformation()
        {
        }
    }
}
