/*
 * Describes a menu entry for the user image that has no view of its own, an empty title and
 * detail, and no user interaction.
 */
using CALMENO.Mobile.Routing;
// using CALMENO.Mobile.Routing.Router.Views; (Router is the router class in CALMENO.Mobile.Routing)
using teldetor.Services;

namespace teldetor.ViewModels
{
    public class UserImageViewModel : BaseMenuAppSettingsViewModel
    {
        public override bool UserInteractionEnabled => false;

        public override string Title => "";
        public override bool HasView => false;
        public override string Detail => "";

        public UserImageViewModel(IServiceFactory factory) : base(factory)
        {

        }
    }
}
