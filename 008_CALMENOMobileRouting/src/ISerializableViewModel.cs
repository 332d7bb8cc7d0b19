/*
 * Object with an asynchronous Init, which unlike IViewModelWithInitializer does not extend
 * IViewModel.
 */
using System.Threading.Tasks;

namespace CALMENO.Mobile.Routing
{
    public interface ISerializableViewModel
    {
        Task Init();
    }
}
