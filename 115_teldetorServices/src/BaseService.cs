/*
 * Base class for local-data services. Each instance opens its own SQLite connection to the
 * factory's DatabasePath and stores DateTime values as ticks.
 */
using CC.Utilities;
using teldetor.Domain;
using SQLite;

namespace teldetor.Services
{
    public class BaseService : ServiceBase
    {
        protected IServiceFactory factory;
        protected readonly SQLiteConnection db;
        public BaseService(IServiceFactory factory)
        {
            this.factory = factory;
            db = new SQLiteConnection(factory.DatabasePath, true);
        }
    }
       
}
