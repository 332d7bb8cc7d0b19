using System.Threading.Tasks;

namespace CALMENO.Mobile.Services
{
	/// <summary>
	/// The string returned is a request id that is later passed to resend or cancel.
	/// </summary>
	public interface INumberVerifyService
	{
		Task<string> RequestVerificationCode(string phoneNumber);

		Task VerifyPhoneNumber(string phoneNumber, string code);

		Task<string> ResendVerificationCode(string requestId, string phoneNumber);

		Task CancelVerificationRequest(string requestId); //e.g if uses cancels the number verify process, and goes to another one/another way
	}
}
