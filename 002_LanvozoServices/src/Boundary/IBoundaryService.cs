/*
 * Contract for fetching a user's boundaries and for choosing and setting the Google Home boundary,
 * alongside a current boundary id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Lanvozo.Domain.Entities;

namespace Lanvozo.Services.Boundary
{
    public interface IBoundaryService
    {
        int CurrentBoundaryId { get; }
        Lanvozo.Domain.Entities.Boundary GetGoogleHomeBoundary(IEnumerable<Lanvozo.Domain.Entities.Boundary> userBoundaries);
        Task<IEnumerable<Lanvozo.Domain.Entities.Boundary>> UserBoundaries(string userId);

        Task SetGoogleHomeBoundary();
    }
}
