/*
 * Manages the local SQLite schema for the eight entity types in persistedEntities: startup creates
 * their tables, and removing all data drops them. EnsureCorrectStartup runs EnsureDbTables, and
 * RemoveAllData hands off to DropAllTables. RefreshControlData runs LoadAppData, which completes
 * without doing anything. All of this runs synchronously on the inherited db connection and
 * returns tasks that are already finished.
 */
using System;
using System.Threading.Tasks;
using CALMENO.Mobile.Services;
using CC.Utilities;
using teldetor.Domain;
using SQLite;

namespace teldetor.Services
{
    public class AdministrationService : BaseService, IAdministrationService
    {
        public AdministrationService(IServiceFactory factory) : base(factory) { }

        /// <summary>
        /// EnsureDbTables creates tables from this list. DropAllTables names the same types one by
        /// one, so adding an entity means updating both.
        /// </summary>
        public static readonly Type[] persistedEntities = {
                typeof(Datalog),
                typeof(Feature),
                typeof(ProductActivationEntity),
                typeof(TordalioProduct),
                typeof(IQProduct),
                typeof(ProductActivationSystem),
                typeof(GpsCoordinate),
                typeof(Geometry)
            };

        public Task DropAllTables()
        {
            db.DropTable<Datalog>();
            db.DropTable<Feature>();
            db.DropTable<ProductActivationEntity>();
            db.DropTable<TordalioProduct>();
            db.DropTable<IQProduct>();
            db.DropTable<ProductActivationSystem>();
            db.DropTable<GpsCoordinate>();
            db.DropTable<Geometry>();

            return Task.FromResult(true);
        }

        public async Task EnsureCorrectStartup()
        {
            await EnsureDbTables();
        }
        /// <summary>
        /// Creates each table if it is missing, with auto-increment primary keys. The first failure
        /// is logged and ends the loop, but the method still completes normally, so startup carries
        /// on.
        /// </summary>
        private Task EnsureDbTables()
        {
            try
            {
                foreach (var type in persistedEntities)
                {
                    db.CreateTable(type, CreateFlags.AutoIncPK);
                }

                return Task.FromResult(true);
            }
            catch (Exception e)
            {
                this.factory.Loger.LogException("EnsureDbTablesException", e, true);
                return Task.FromResult(false);
            }
        }

        public Task LoadAppData()
        {
            return Task.FromResult(true);
        }

        public async Task RefreshControlData()
        {
            await LoadAppData();
        }

        public Task RemoveAllData()
        {
            return DropAllTables();
        }

        public Task Reset(object context)
        {
            throw new NotSupportedException();
        }
    }
}
