/*
 * Repository whose items can be listed as dirty, marked pristine and synced as a list.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using CALMENO.Utilities;

namespace CALMENO.Mobile.Services
{
  public interface ISyncEnabledRepositoryService<T> : IRepositoryService<T>, IServiceWithNotifier, IService
  {
    Task<List<T>> GetDirty();

    Task SetPristine(List<T> items);

    Task Sync(List<T> items);
  }
}
