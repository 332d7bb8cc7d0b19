/*
 * Contract for asynchronously obtaining an auth token as a string.
 */
using System.Threading.Tasks;
using CC.OAuth;
namespace Lanvozo.Services
{
    public interface IAuthTokenProvider
    {
        Task<string> GetToken();
    }
}
