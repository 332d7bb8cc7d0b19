// The services read Flurl responses as HttpResponseMessage (IsSuccessStatusCode, Content), the form
// of Flurl.Http 2; Flurl.Http 2 needs Flurl 2.8.2, which is not served, so Flurl.Http 3 is used and
// these members give those reads onto its IFlurlResponse.
using System.Net.Http;

namespace Flurl.Http
{
    public static class FlurlResponseCompat
    {
        extension(IFlurlResponse response)
        {
            public bool IsSuccessStatusCode => response.ResponseMessage.IsSuccessStatusCode;

            public HttpContent Content => response.ResponseMessage.Content;
        }
    }
}
