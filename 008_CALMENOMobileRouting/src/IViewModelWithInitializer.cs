/*
 * View model that needs an asynchronous Init call, awaited through its Task.
 */
using System.Threading.Tasks;

namespace CALMENO.Mobile.Routing
{
    public interface IViewModelWithInitializer : IViewModel
    {
        Task Init();
    }
}
