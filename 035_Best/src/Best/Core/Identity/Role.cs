namespace Best.Core.Identity
{
    /// <summary>The built-in roles, by name (see <see cref="Best.Core.Models.AppRoles"/>).</summary>
    public static class SystemRoles
    {
        public const string SuperAdmin = Best.Core.Models.AppRoles.SuperAdmin;
        public const string Admin = Best.Core.Models.AppRoles.Admin;
    }
}

namespace Best.Core
{
    /// <summary>The built-in roles, for <c>nameof</c> in authorization attributes.</summary>
    public enum Role
    {
        SuperAdmin,
        Admin
    }
}

namespace Best.Core
{
    /// <summary>The role names the support desk looks for.</summary>
    public static class CoreRoles
    {
        public const string Support = Best.Core.Support.SupportEndpoints.SupportRole;
        public const string SuperAdmin = Best.Core.Models.AppRoles.SuperAdmin;
    }
}
