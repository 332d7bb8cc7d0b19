/*
 * Declares sending user feedback text with a name and email, reporting success.
 */
using System.Threading.Tasks;

namespace teldetor.Services
{
	public interface IFeedbackService
	{
		Task<bool> SendFeedback(string text, string name, string email);
	}
}
