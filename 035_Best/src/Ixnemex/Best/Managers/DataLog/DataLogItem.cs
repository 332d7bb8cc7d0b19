/*
 * Represents one data log stored as a file, with the file path resolved by the data log manager
 * from the item's name and extension. Renaming moves that file and only then updates the name. The
 * item offers a single CSV export, which reloads the file through SimpleDatalog using the
 * converters passed at construction. It also offers a serialization feature that loads a datalog
 * from a stream.
 */
using System;
using System.Collections.Immutable;
using System.IO;
using System.Text;
using System.Threading.Tasks;

using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Datalog;
using Ixnemex.Best.Core.Properties;
using Ixnemex.Core.Models.Units;
using Ixnemex.Datalog;
using static Ixnemex.Datalog.Csv.LoggedDataCsvExport;

namespace Ixnemex.Best.Managers.DataLog {
	public class DataLogItem : IDataLogItem {
		readonly IDataLogManager _dataLogManager;
		readonly UnitConverter _unitConverter;
		readonly Func<string, string> _idToDisplayNameFunc;
		readonly ImmutableDictionary<string, string> _nameToUnit;
		readonly IRegisterAccessInfoProvider _registerAccessInfoProvider;
		string _name;
		readonly bool _canRename = true;
		string _extension;
		readonly IDataLogItemExportFeature[] _exportFeatures;
		readonly IDataLogItemSerializationFeature _dataLogItemSerializationFeature;

		/// <summary>
		/// Only name and dataLogManager are checked. The unit converter, display-name function,
		/// unit table and register info provider are stored as given and first used during CSV
		/// export.
		/// </summary>
		public DataLogItem(string name, string extension, IDataLogManager dataLogManager, UnitConverter unitConverter, Func<string, string> idToDisplayNameFunc, ImmutableDictionary<string,string> nameToUnit, IRegisterAccessInfoProvider registerAccessInfoProvider) {
			Extension = ".csv";
			if (name == null)
				throw new ArgumentNullException(nameof(name));
			if (dataLogManager == null)
				throw new ArgumentNullException(nameof(dataLogManager));
			if (string.IsNullOrWhiteSpace(name))
				throw new ArgumentException("Name can not be empty.", nameof(name));
			_dataLogManager = dataLogManager;
			_unitConverter = unitConverter;
			_idToDisplayNameFunc = idToDisplayNameFunc;
			_nameToUnit = nameToUnit;
			_registerAccessInfoProvider = registerAccessInfoProvider;
			Name = name;
			Extension = extension;
			_exportFeatures = new IDataLogItemExportFeature[] {
				new DataLogItemExportFeature(Resources.TextExportCSVFileString, ".csv", TryCsvExport)
			};
			// Deserialization runs on the thread pool, so the returned task completes off the
			// caller's thread. No file filter is supplied.
			_dataLogItemSerializationFeature = new DataLogItemSerializationFeature((fileName, stream, progress, token) => Task.Run<IDatalog>(() => SimpleDatalog.DeserializeFromStream(fileName, stream)), null /* file filter "Ixnemex BEST Datafile (*.ldf)|*.ldf" */);
		}

		public string Name {
			get => _name;
			private set => _name = value;
		}

		public bool CanRename => _canRename;

		/// <summary>
		/// Returns false when the target path already exists, when the current file is missing, or
		/// when resolving or moving throws. Name changes only after the move succeeds, so a failure
		/// leaves the item pointing at its old file.
		/// </summary>
		public bool Rename(string newName) {
			try {
				// The new path is resolved by the manager in the same way as Filename.
				string newFullPath = _dataLogManager.DataLogNameToFilePath(newName, Extension);
				if (!File.Exists(newFullPath)) {  
					if (File.Exists(Filename)) {
						File.Move(Filename, newFullPath);
						Name = newName;
						return true;
					}
				}
			} catch {
				// Nothing we can do
			}
			return false;
		}

		public bool CanRemove => true;

		public bool Remove() {
			return _dataLogManager.RemoveDataLog(this);
		}

		/// <summary>
		/// The path is recomputed on each read, so it follows Name after a rename.
		/// </summary>
		public string Filename => _dataLogManager.DataLogNameToFilePath(Name, Extension);

		public string Extension {
			get => _extension;
			private set => _extension = value;
		}

		public IDataLogItemExportFeature[] ExportFeatures => _exportFeatures;

		public IDataLogItemSerializationFeature SerializationFeature => _dataLogItemSerializationFeature;

		/// <summary>
		/// Reads this item's own file and writes CSV to the given target, which File.Create
		/// overwrites if it exists. The encoding emits a UTF-8 byte order mark, and any exception,
		/// including one from blocking on the export task, yields false.
		/// </summary>
		bool TryCsvExport(string filename, IProgress<int> progress) {
			try {
				using (var inputStrean = File.OpenRead(Filename)) {
					var datalog = SimpleDatalog.DeserializeFromStream(Filename, inputStrean);
					UTF8Encoding encoding = new UTF8Encoding(true);
					using (var outStrean = File.Create(filename))
					using (var writer = new StreamWriter(outStrean, encoding)) {
						return datalog.CsvExport(writer, _unitConverter, _idToDisplayNameFunc, _nameToUnit, _registerAccessInfoProvider).Result;
					}
				}
			} catch (Exception) {
			}
			return false;
		}
	}
}
