/*
 * Holds the id of the boundary the app works in and reads it from the backend over HTTP with the
 * user's bearer token. SetGoogleHomeBoundary loads the user's boundaries through UserBoundaries,
 * picks one with GetGoogleHomeBoundary and stores its id in CurrentBoundaryId. A logout
 * subscription made in the constructor sets the id back to 0. DeviceService reads
 * CurrentBoundaryId when it builds its device URLs.
 */
using Lanvozo.Domain.Entities;
using Lanvozo.Services.LanvozoUsers;
using teldetor.Domain.Exceptions;
using teldetor.Services;
using Flurl.Http;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Lanvozo.Services.Boundary
{
    public class BoundaryService : IBoundaryService
    {
        private readonly IServiceFactory _factory;
        private readonly ILanvozoUsersService _usersService;
        /// <summary>
        /// Starts at 0, goes back to 0 on logout, and keeps its last value when
        /// SetGoogleHomeBoundary finds no match.
        /// </summary>
        public int CurrentBoundaryId { get; set; }

        public BoundaryService(IServiceFactory factory, ILanvozoUsersService usersService)
        {
            _factory = factory;
            _usersService = usersService;
            // Clears the boundary on logout so the next user does not start with the previous
            // user's boundary id.
            _usersService.OnLogout.Subscribe(x =>
            {
                CurrentBoundaryId = 0;
            });
        }

        public async Task<IEnumerable<Domain.Entities.Boundary>> UserBoundaries(string userId)
        {
            // Checked before the request so that an offline device fails with NoInternetException
            // instead of an HTTP error.
            if (!_factory.Reachability.IsServiceReachable)
            {
                throw new NoInternetException();
            }

            return await $"{_factory.Config.CurrentEnvironment.BaseUrl}/Boundary/GetUserBoundaries/{userId}"
                .WithOAuthBearerToken(_usersService.AuthToken).GetJsonAsync<IEnumerable<Domain.Entities.Boundary>>();
        }

        public Domain.Entities.Boundary GetGoogleHomeBoundary(IEnumerable<Domain.Entities.Boundary> userBoundaries)
        {
            var userEmail = _usersService.CurrentUserEmail();
            // Picks the first boundary whose customer id is "Lanvozo" and that the current user
            // created; returns null when there is none, and throws if userBoundaries is null.
            return userBoundaries.FirstOrDefault(ub => ub.CustomerId == "Lanvozo" && ub.CreatedBy == userEmail);
        }

        public async Task SetGoogleHomeBoundary()
        {
            if (!_factory.Reachability.IsServiceReachable)
            {
                throw new NoInternetException();
            }

            // UserBoundaries repeats the reachability check; an empty list gives null below and
            // leaves CurrentBoundaryId unchanged.
            var result = await UserBoundaries(_usersService.GetUserId());
            var googleHomeBoundary = GetGoogleHomeBoundary(result);
            if (googleHomeBoundary != null)
            {
                CurrentBoundaryId = googleHomeBoundary.BoundaryId;
            }
        }
    }
}
