/*
 * Shows user-facing toasts, messages, errors and status text, with Show and Dismiss for
 * controlling the display.
 */
namespace CALMENO.Mobile.Services
{
	public interface IMessages
	{
		void ShowToast(string text, int timeout = 1000);
		void ShowMessage(string text, string description = "");
		void Dismiss();
		void ShowError(string text, int timeout = 1000);
		void ShowStatus(string text, int timeout);
    void Show();
	}
}
