/*
 * Changes the device password, with or without the old one, returning a result and a flag.
 */
using System.Threading.Tasks;

namespace Ixnemex.Best.Common.Services
{
	public interface IDevicePasswordChangeService
	{
		Task<(Extension.PasswordChangeResult, bool)> ChangeDevicePasswordAsync(string newPassword);
		Task<(Extension.PasswordChangeResult, bool)> ChangeDevicePasswordAsync(string oldPassword, string newPassword);
	}
}
