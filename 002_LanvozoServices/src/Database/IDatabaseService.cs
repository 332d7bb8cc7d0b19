/*
 * Contract for database startup, data loading and refresh, data removal, table drops and reset.
 */
using System.Threading.Tasks;
namespace Lanvozo.Services.Database
{
    public interface IDatabaseService
    {
        Task EnsureCorrectStartup();
        Task RefreshControlData();
        Task LoadAppData();
        Task RemoveAllData();
        Task DropAllTables();
        Task Reset(object context);
    }
}
