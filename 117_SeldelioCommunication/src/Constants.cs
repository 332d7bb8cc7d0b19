/*
 * Port number shared by the scanner's UDP clients and firmware upgraders.
 */
namespace Seldelio.Communication
{
    internal class Constants
    {
        public const int PORT = 64195;
    }
}
