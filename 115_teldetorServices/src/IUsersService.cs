using CC.OAuth.Authentication;

namespace teldetor.Services
{
	/// <summary>
	/// The user service of the app, with the base OAuth user info as profile.
	/// </summary>
	public interface IUsersService : IBaseUsersService<OAuthBaseUserInfo>
	{
	}
}
