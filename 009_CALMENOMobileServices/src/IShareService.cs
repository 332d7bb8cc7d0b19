/*
 * Hands text over to sharing, to e-mail with or without cc, and to SMS.
 */
namespace CALMENO.Mobile.Services
{
	public interface IShareService
	{
		
		void Share(string subject, string text);

		void Email(string email, string subject, string text);

		void Email(string email,string cc, string subject, string text);

		void Sms(string phone, string message);

	}
}
