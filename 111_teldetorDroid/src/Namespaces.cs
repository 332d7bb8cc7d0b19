// Namespaces that the files import and that hold none of the types they use: declared here so the
// imports resolve.
namespace CALMENO.Mobile.Infrastructure { }
namespace CALMENO.Mobile.Routing.Shared { }
namespace CALMENO.Mobile.Services.Common.Utilities { }
namespace CALMENO.Mobile.Services.MonoDroid.Helpers { }
namespace CC.Utilities.TinyIoc { }
namespace Ixnemex.Common.Application { }
namespace teldetor.Domain.Redux.Actions { }
namespace teldetor.Domain.Redux.Actions.NavigationActions { }
namespace teldetor.Domain.Feeds { }
namespace teldetor.ViewModels.Events { }
namespace teldetor.ViewModels.Login { }
namespace teldetor.Services.Reactive { }
