/*
 * Contract extending the base users service with a logout observable, installer rights,
 * password-change mail, version check and logout signalling.
 */
using teldetor.Services;
using Lanvozo.Domain.Entities;
using System.Threading.Tasks;
using System;
using CC.Utilities;

namespace Lanvozo.Services.LanvozoUsers
{
    public interface ILanvozoUsersService : IBaseUsersService<LanvozoUserInfo>, IService
    {
        IObservable<bool> OnLogout { get;}
        Task<bool> SetInstallerRights(Lanvozo.Domain.Entities.Device device);
        Task<bool> SendMailForChangePassword(string email);
        Task<bool> CheckVersionSupport();
        void SetLoggedOut();
    }

}
