/*
 * Element holding a settable IRouter that it can navigate with.
 */
namespace CALMENO.Mobile.Routing
{
    public interface IRouterEnabledElement
    {
        IRouter Router { get; set; }
    }
}
