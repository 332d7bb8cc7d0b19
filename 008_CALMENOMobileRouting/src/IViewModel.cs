/*
 * Base view model contract, which only carries the settable DisposeFromRouter flag.
 */
namespace CALMENO.Mobile.Routing
{
    public interface IViewModel
    {
        bool DisposeFromRouter { get; set; }
    }
}
