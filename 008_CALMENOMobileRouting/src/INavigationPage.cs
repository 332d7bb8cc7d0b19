/*
 * Page contract exposing a screen number as Screen, plus its view model.
 */
namespace CALMENO.Mobile.Routing
{
    public interface INavigationPage
    {
        int Screen { get; }
        IViewModel NavModel { get; }
    }
}
