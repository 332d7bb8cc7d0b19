/*
 * Ways a NavItem's screen is shown; Push is the default value.
 */
namespace CALMENO.Mobile.Routing
{
    public enum PresentationStyle
    {
        Push,
        ForcePush,
        Modal,
        Menu,
        Replace,
        Screenless,
        ThruSegue,
        NotAVisibleViewController
    };
}
