/*
 * Builds a NavItem from a page's ScreenId and NavModel, with the default presentation style.
 */
namespace CALMENO.Mobile.Routing
{
    public static class NavigationExtensions
    {
        public static NavItem GetNavItem(this INavigationEnabledPage page)
        {
            return new NavItem(page.ScreenId, page.NavModel);
        }
    }
}
