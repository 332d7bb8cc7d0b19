/*
 * Declares the contract for the signed-in user's session. It holds the OAuth access and refresh
 * tokens and the cached user info of type T. It also covers login state, token refresh, fetching
 * user info, logout, completing authentication, and a stream that signals when the token changes.
 */
using System;
using System.Threading.Tasks;
using CC.Utilities;
using CC.OAuth.Authentication;

namespace teldetor.Services {

	// Users service is used to manage all user related tasks
	public interface IBaseUsersService<T> : IService where T : OAuthBaseUserInfo {

		string AuthToken { get; set; }
		string RefreshToken { get; set; }
		T CurrentUserInfo { get; set; }

		bool IsLoggedIn();

		/// <summary>
		/// The obsolete getter and setter methods duplicate the AuthToken, RefreshToken and
		/// CurrentUserInfo properties, so new code should use the properties.
		/// </summary>
		[Obsolete("Use the AuthToken property instead")]
		string GetAuthToken();
		[Obsolete("Use the AuthToken property instead")]
		void SetAuthToken(string token);
		[Obsolete("Is internal, should not be settable from outside.")]
		void SetRefreshToken(string refreshToken);
		[Obsolete("Use the CurrentUserInfo property instead")]
		void SetUserInfo(T info);
		[Obsolete("Use the CurrentUserInfo property instead")]
		T GetUserInfo();

		string GetUserId();
		string CurrentUserEmail();
		string CurrentUserName { get; }


		Task<OAuthToken> RefreshAccessToken();

		Task<T> FetchUserInfo(bool updateInService = true);

		Task Logout();

		Task OnAuthenticationCompleted(OAuthToken token);


		IObservable<bool> AuthTokenChanged { get; }
	}
}
