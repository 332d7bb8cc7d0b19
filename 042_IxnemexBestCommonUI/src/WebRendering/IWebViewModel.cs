using Newtonsoft.Json.Linq;
using System.Threading.Tasks;

namespace Ixnemex.Best.Common.UI.WebRendering
{
    /// <summary>
    /// Page content and the action channel for one web view. Actions carry JSON objects as their
    /// payload.
    /// </summary>
    public interface IWebViewModel
    {
        /// <summary>
        /// Invokes the given JS action asynchronously.
        /// </summary>
        Task InvokeActionAsync(WebViewAction<JObject> action);

        /// <summary>
        /// Gets the HTML source to display in the HTML environment.
        /// </summary>
        string HtmlSource { get; }
    }
}
