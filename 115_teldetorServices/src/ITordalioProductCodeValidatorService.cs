/*
 * Declares checking a product QR code string, cancellable by token, returning a validation
 * response.
 */
using System.Threading;
using System.Threading.Tasks;
using teldetor.Domain;

namespace teldetor.Services
{
	public interface ITordalioProductCodeValidatorService
	{
		Task<QRValidationResponse> ValidateProductQRCode(string code, CancellationToken cancelationToken);
	}
}
