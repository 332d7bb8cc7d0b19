/*
 * Keeps Datalog records, with their child objects, in the local database and announces each
 * create, delete, delete-all and upload change through DatalogChanged. The database calls are
 * synchronous, so the methods return completed tasks. Create, Delete and DeleteAll catch any
 * exception, return false and publish nothing in that case.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using teldetor.Domain;
using CALMENO.Mobile.Services;
using SQLiteNetExtensions.Extensions;
using Ixnemex.ProductSupport;
using Ixnemex.Common;
using Ixnemex.Common.Functional;
using Ixnemex.Comm.Core;
using Ixnemex.Core;
using Ixnemex.IO;
using teldetor.Domain.Exceptions;
using Ixnemex.DataProvider;
using Ixnemex.Datalog;
using Ixnemex.ProductSupport.Model.Features;
using System.Runtime.CompilerServices;
using CC.Utilities;
using System.Net.Http;

namespace teldetor.Services
{
    public class DatalogService : BaseService, IDatalogService
    {
        public DatalogService(IServiceFactory factory) : base(factory) { client = new HttpClient();  }

        private readonly HttpClient client;

        private readonly Subject<Domain.Datalog> datalogChanged = new Subject<Domain.Datalog>();

        public IObservable<Domain.Datalog> DatalogChanged => datalogChanged;
        
        /// <summary>
        /// Given without a leading dot.
        /// </summary>
        public string DatalogExtension => "bpd";
        
        public Task<bool> Create(Domain.Datalog d)
        {
            try
            {

                // The second argument makes the insert recursive, so related child objects are
                // stored as well.
                db.InsertWithChildren(d, true);
                datalogChanged?.OnNext(d);
                return Task.FromResult(true);
            }
            catch (Exception ex)
            {
                return Task.FromResult(false);
            }
        }

        public async Task<bool> Delete(Domain.Datalog d)
        {
            try
            {
                // The file is removed before the row; if that throws, the row remains and false is
                // returned.
                await factory.Storage.DeleteFile(factory.Storage.GetFullPath(d.FilePath));
                db.Delete(d);
   
                datalogChanged?.OnNext(d);
                return true;
            }
            catch(Exception ex)
            {
                return false;
            }
        }

        public Task<bool> DeleteAll()
        {
            try
            {
                db.DeleteAll<Domain.Datalog>();
                // Null is published because no single record applies, so subscribers must accept
                // null.
                datalogChanged?.OnNext(null);
                return Task.FromResult(true);
            }
            catch (Exception ex)
            {
                return Task.FromResult(false);
            }
        }

        public Task<List<Domain.Datalog>> GetAll()
        {
            return Task.FromResult(db.GetAllWithChildren<Domain.Datalog>(d => true, true));
        }

        public Task<List<Domain.Datalog>> GetAllDownloaded()
        {
            return Task.FromResult(db.GetAllWithChildren<Domain.Datalog>(d => d.GetStatus() == DatalogStatus.Downloaded, true));
        }

        public Task<List<Domain.Datalog>> GetAllUploaded()
        {
            return Task.FromResult(db.GetAllWithChildren<Domain.Datalog>(d => d.GetStatus() == DatalogStatus.Uploaded, true));
        }

        public Task<Domain.Datalog> GetById(int id)
        {
            return Task.FromResult(db.GetWithChildren<Domain.Datalog>(id, true));
        }

        /// <summary>
        /// Loads the record, marks it Uploaded, writes it back with its children and then announces
        /// the updated record.
        /// </summary>
        public async Task SetUploaded(int id)
        {
            Domain.Datalog datalog = await GetById(id);
            datalog.SetStatus(Domain.DatalogStatus.Uploaded);
            db.UpdateWithChildren(datalog);
            datalogChanged?.OnNext(datalog);
        }
    }
}
