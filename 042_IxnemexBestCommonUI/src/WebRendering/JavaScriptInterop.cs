/*
 * Builds JavaScript call expressions from a method name and arguments, runs them in the wrapped
 * WPF WebView2 control, and can turn the JSON that comes back into a .NET type. The initialize
 * methods define an empty window.csharpCallJs function in the page. Every call method returns
 * early with default when CoreWebView2 is null; the initialize methods read it without that check,
 * so the control's core must already exist.
 */
using Microsoft.Web.WebView2.Wpf;
using Newtonsoft.Json;
using System;
using System.Text;
using System.Threading.Tasks;

namespace Ixnemex.Best.Common.UI.WebRendering
{
    public class JavaScriptInterop
    {
        private readonly WebView2 _WebView;

        public JavaScriptInterop(WebView2 webView)
        {
            _WebView = webView;
        }

        private WebView2 WebView => _WebView;

        /// <summary>
        /// Starts the script but does not wait for it, so it may not have run yet when this method
        /// returns.
        /// </summary>
        public void InitializeInterop()
        {
            string script = @"
            window.csharpCallJs = function(method, parameters) {
            };
            ";

            _ = WebView.CoreWebView2.ExecuteScriptAsync(script);
        }

        /// <summary>
        /// Runs the same script as InitializeInterop, but the returned task completes only after
        /// execution.
        /// </summary>
        public async Task InitializeInteropAsync()
        {
            string script = @"
            window.csharpCallJs = function(method, parameters) {
            };
            ";
            await WebView.CoreWebView2.ExecuteScriptAsync(script);
        }

        /// <summary>
        /// Each argument is serialized with Json.NET, so CallMethod&lt;int&gt;("add", 1, "x") runs
        /// add(1, "x");. ExecuteScriptAsync returns the JavaScript result as JSON text, which is
        /// deserialized into TResult.
        /// </summary>
        public async Task<TResult?> CallMethod<TResult>(string method, params object[]? parameters)
        {
            if (WebView.CoreWebView2 == null) return default;

            var script = new StringBuilder();
            script.Append($"{method}(");
            // An explicit null array produces a call with no arguments, such as "add();".
            if (parameters != null)
            {
                for (int i = 0; i < parameters.Length; i++)
                {
                    var serializedParam = JsonConvert.SerializeObject(parameters[i]);
                    script.Append(serializedParam);

                    // Adds the separator only between arguments, never after the last one.
                    if (i < parameters.Length - 1)
                    {
                        script.Append(", ");
                    }
                }
            }
            script.Append(");");

            string result = await WebView.CoreWebView2.ExecuteScriptAsync(script.ToString());

            TResult? typedResult = JsonConvert.DeserializeObject<TResult>(result);

            return typedResult;
        }

        /// <summary>
        /// Builds the same call text as the generic overload, but discards the result.
        /// </summary>
        public async Task CallMethod(string method, params object[]? parameters)
        {
            if (WebView.CoreWebView2 == null) return;

            StringBuilder script = new StringBuilder();
            script.Append($"{method}(");
            if (parameters != null)
            {
                for (int i = 0; i < parameters.Length; i++)
                {
                    var serializedParam = JsonConvert.SerializeObject(parameters[i]);
                    script.Append(serializedParam);

                    if (i < parameters.Length - 1)
                    {
                        script.Append(", ");
                    }
                }
            }
            script.Append(");");

            string result = await WebView.CoreWebView2.ExecuteScriptAsync(script.ToString());
        }

        /// <summary>
        /// jsonParm's ToString text is inserted verbatim, so it must already be valid JavaScript.
        /// When jsonParm is null, method runs unchanged as a complete script.
        /// </summary>
        public async Task CallMethodWithJson(string method, object? jsonParm = null)
        {
            if (WebView.CoreWebView2 == null) return;

            if (jsonParm != null)
            {
                method = $"{method}({jsonParm?.ToString()});";
            }

            string result = await WebView.CoreWebView2.ExecuteScriptAsync(method);
        }

        /// <summary>
        /// Builds the same script as the non-generic overload, deserializes the result as TResult,
        /// and returns it boxed as object.
        /// </summary>
        public async Task<object?> CallMethodWithJson<TResult>(string method, object? jsonParm = null)
        {
            if (WebView.CoreWebView2 == null) return default;

            if (jsonParm != null)
            {
                method = $"{method}({jsonParm?.ToString()});";
            }

            string result = await WebView.CoreWebView2.ExecuteScriptAsync(method);

            object? typedResult = (object?)JsonConvert.DeserializeObject<TResult>(result);

            return typedResult;
        }
    }
}
