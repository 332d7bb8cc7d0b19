using Ixnemex.Core.Models;

namespace Ixnemex.Best.Common.Models
{
    /// <summary>
    /// A setup item description offered only at expert level.
    /// </summary>
    public class ExpertSetupItemDescription : SetupItemDescription
    {
        public ExpertSetupItemDescription()
        {
            ExpertOnly = true;
        }
    }
}
