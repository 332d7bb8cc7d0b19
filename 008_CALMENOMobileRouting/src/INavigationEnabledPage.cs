/*
 * Page exposing its screen number and view model, which NavigationExtensions turns into a NavItem.
 */
namespace CALMENO.Mobile.Routing
{
	public interface INavigationEnabledPage
	{
		int ScreenId { get; }
		IViewModel NavModel { get; }
	}
}
