/*
 * Declares storage of datalog records. It supports lookup by id, lists filtered by downloaded or
 * uploaded state, marking a record as uploaded, and creation and deletion that report success as a
 * bool. It also exposes a stream of changed datalogs.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CC.Utilities;
using teldetor.Domain;

namespace teldetor.Services {
	public interface IDatalogService {
		string DatalogExtension { get; }

		Task<Datalog> GetById(int id);
		Task<List<Datalog>> GetAll();
		Task<List<Datalog>> GetAllDownloaded();
		Task<List<Datalog>> GetAllUploaded();
		Task SetUploaded(int id);

		Task<bool> Create(Datalog datalog);
		Task<bool> Delete(Datalog datalog);
		Task<bool> DeleteAll();

		IObservable<Datalog> DatalogChanged { get; }
	}
}
