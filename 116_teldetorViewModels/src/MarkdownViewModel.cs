/*
 * Holds the HTML, title and device address that the caller sets for a markdown page, with no logic
 * of its own.
 */
using CALMENO.Mobile.Services.Common.Configuration;
using Ixnemex.Common;
using teldetor.Services;
using teldetor.Services.Utilities;
using teldetor.ViewModels.Base;
using System.Reactive.Linq;

namespace teldetor.ViewModels
{
    public class MarkdownViewModel : BaseViewModel
    {
        public string Html { get; set; }
        public string Title { get; set; }
        public string DeviceAddress { get; set; }

        public MarkdownViewModel(IServiceFactory factory) : 
            base(factory)
        {
        }
    }
}
