/*
 * Declares what a PIN dialog needs: a lock check and unlocking with a PIN.
 */
using System.Threading.Tasks;

namespace teldetor.Services
{
	public interface IPinDialogDelegate
	{
		Task<bool> IsLocked();
		Task<bool> Unlock(string pin);
	}
}
