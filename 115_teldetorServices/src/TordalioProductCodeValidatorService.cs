/*
 * Validates a scanned product QR code by sending it to the backend API and reading the JSON reply
 * into a QRValidationResponse.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using CALMENO.Mobile.Services;
using Ixnemex.ProductSupport.Functional;
using Newtonsoft.Json;
using teldetor.Domain;
using teldetor.Domain.Exceptions;
using teldetor.Domain.External;
using teldetor.Domain.Functional;

namespace teldetor.Services
{
    public class TordalioProductCodeValidatorService : BaseService, ITordalioProductCodeValidatorService
    {
        public TordalioProductCodeValidatorService(IServiceFactory factory) : base(factory) { }

        public async Task<QRValidationResponse> ValidateProductQRCode(string scannedCode, CancellationToken cancelationToken)
        {
            using (HttpClient client = new HttpClient())
            {
                // Checked before the try block, so NoInternetException reaches the caller
                // unwrapped.
                if (!factory.Reachability.IsServiceReachable)
                {
                    throw new NoInternetException();
                }
                
                // Every failure inside this block is thrown again as a general Exception with the
                // original as its inner exception. This covers an empty code, cancellation, and
                // HTTP or JSON errors.
                try
                {
                    if (scannedCode.IsEmptyOrNull())
                    {
                        throw new Exception("Product QR code cannot be empty");
                    }

                    var encoded = HttpUtility.UrlEncode(scannedCode);

                    // The code is URL-encoded first and then Base64-encoded as UTF-8 to form the
                    // path suffix. For example, "a b" becomes "a+b" and then "YSti".
                    var base64Encoded = Convert.ToBase64String(Encoding.UTF8.GetBytes(encoded));

                    var response = await client.GetAsync(factory.EndpointProvider.BaseApiUrl + "/api/soldetix/validateqr/" + base64Encoded, cancelationToken);

                    string responseContent = await response.Content.ReadAsStringAsync();

                    return JsonConvert.DeserializeObject<QRValidationResponse>(responseContent);
                }
                catch (Exception e)
                {
                    throw new Exception($"Product activation error occured. Error: {e.Message}", e);
                }
            }
        }
    }
}
