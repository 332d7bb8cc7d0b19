using Best.Core.Data;
using Microsoft.EntityFrameworkCore;

namespace Best.Core.Support;

/// <summary>Who does support: the users on the Support role, and the super admins who manage them.</summary>
public static class AssistAdminService
{
    public static async Task<(IReadOnlyList<ApplicationUser> Engineers, IReadOnlyList<ApplicationUser> SuperAdmins)> LoadRolesAsync(CoreDbContext db)
    {
        var rows = await (from ur in db.UserRoles
                          join r in db.Roles on ur.RoleId equals r.Id
                          join u in db.Users on ur.UserId equals u.Id
                          where r.Name == CoreRoles.Support || r.Name == CoreRoles.SuperAdmin
                          select new { User = u, Role = r.Name }).AsNoTracking().ToListAsync();
        return (rows.Where(x => x.Role == CoreRoles.Support).Select(x => x.User).DistinctBy(u => u.Id).ToList(),
                rows.Where(x => x.Role == CoreRoles.SuperAdmin).Select(x => x.User).DistinctBy(u => u.Id).ToList());
    }
}
