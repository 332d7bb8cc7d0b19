/*
 * View model whose data can be reloaded asynchronously through the returned Task.
 */
using System.Threading.Tasks;

namespace CALMENO.Mobile.Routing
{
    public interface IRefreshableViewModel : IViewModel
    {
        Task RefreshModelData();
    }
}
