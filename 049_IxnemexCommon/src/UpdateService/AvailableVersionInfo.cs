/*
 * Carries a single public integer error code and no other data.
 */
namespace Ixnemex.Common.UpdateService
{
    public class AvailableVersionInfo
    {
        public int ErrorCode;
    }
}
