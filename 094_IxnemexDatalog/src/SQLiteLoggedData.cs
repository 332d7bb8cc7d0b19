/*
 * Keeps a time-series data log in a SQLite file: SQLiteLoggedData is the ILoggedData front end and
 * hands storage to the nested SqliteStore. Writes are queued by Insert and applied on a
 * long-running background task. That task turns each batch into Value, DataType and DataHistory
 * rows inside one transaction, while an in-memory map holds the latest value per channel. Reads
 * run on a separate read-only connection and find the value of a channel at a time through the
 * Value id range recorded in DataHistory. Open must run before logging or reading; until then most
 * calls return empty results or null, and Close writes any queued batches before closing both
 * connections.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnemex.Datalog.Core;
// using Ixnemex.Datalog.Core.Raw; (namespace declared nowhere in the suite; nothing from it is used)
using Ixnemex.IO;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace Ixnemex.Datalog
{
    /// <summary>
    /// Implements ILoggedData over one SqliteStore and a header dictionary that mirrors the Header
    /// table; the times given to LogValue and LogValues widen the window reported by
    /// WindowStartTime and WindowEndTime.
    /// </summary>
    public class SQLiteLoggedData : ILoggedData, IDisposable
    {
        /// <summary>
        /// One logged sample as it moves between the front end, the write queue and the reader: Id
        /// is the channel name, and TimeStamp is stored as whole seconds.
        /// </summary>
        private struct LogItem
        {
            public string   Id        {get; set;}
            public DateTime TimeStamp {get; set;}
            public object   Content   {get; set;}
            public long     Position  {get; set;}
            
            #region Static Helper Functions

            /// <summary>
            /// Counts seconds from 1970-01-01 00:00:00 using the wall-clock values; DateTime
            /// subtraction ignores Kind, so a UTC and a local value with the same ticks give the
            /// same number. Convert.ToInt64 rounds to the nearest whole second, with halves going
            /// to the even number: 00:01:30.6 after the epoch gives 90.6 and so 91, while
            /// 00:01:30.5 gives 90.
            /// </summary>
            public static long ConvertDateTimeToUnixTimeStampSeconds(DateTime timeStamp)
            {
                var dt = new DateTime(1970, 1, 1, 0, 0, 0, 0, DateTimeKind.Local);
                return Convert.ToInt64((timeStamp - dt).TotalSeconds);
            }

            /// <summary>
            /// Inverse of the conversion above, returning a Local-kind DateTime; 91 gives
            /// 1970-01-01 00:01:31, so sub-second parts rounded away on write do not come back.
            /// </summary>
            public static DateTime ConvertUnixTimeStampSecondsToDateTime(long unixTimeStamp)
            {
                var dtDateTime = new DateTime(1970, 1, 1, 0, 0, 0, 0, DateTimeKind.Local);
                return dtDateTime.AddSeconds(unixTimeStamp);
            }

            #endregion
        }

        /// <summary>
        /// Owns the two SQLite connections, the write queue and its background consumer, the
        /// name-to-DataType map and the cache of latest values, all for one database file.
        /// </summary>
        class SqliteStore : IDisposable
        {
            public const string LOGITEM_TYPE_ALARM     = "ALARM";
            public const string LOGITEM_TYPE_ALARM_OLD = "DATALOG_ALARM";
            
            #region Fields

            private readonly ILogger _logger;

            /// <summary>
            /// Held around every use of the read connection, including the closing of that
            /// connection in Close.
            /// </summary>
            object   _syncRoot      = new object();
            /// <summary>
            /// Held around every use of the write connection: inserts, header writes, Clear, backup
            /// and Close.
            /// </summary>
            object   _syncDatabase  = new object();
            /// <summary>
            /// Guards _dataStore only; during writes it is taken inside _syncDatabase, and no code
            /// takes _syncDatabase while holding it, so the two always nest in the same order.
            /// </summary>
            object   _syncDatastore = new object();

            /// <summary>
            /// Opened with ReadWriteCreate, so Open creates the file when it is missing; null while
            /// closed, which the background loop and Close test before writing.
            /// </summary>
            SqliteConnection _writeConnection = null;
            /// <summary>
            /// Read-only connection on the same file with a shared cache; the queries for header,
            /// values, times and counts run on it.
            /// </summary>
            SqliteConnection _readConnection  = null;

            string _writeConnectionString;
            string _readConnectionString;

            bool _disposed = false;

            /// <summary>
            /// Maps a channel name to its DataType row id and stored type label; loaded from the
            /// DataType table on Open and extended when InsertInternal meets a new name.
            /// </summary>
            Dictionary<string, ChannelRef>
                _dataTypeInfos = new Dictionary<string, ChannelRef>();

            /// <summary>
            /// Row id and timestamp of the Value row made last; a batch group with the same
            /// timestamp reuses that row instead of inserting a new one. The MinValue start means
            /// the first group after construction always inserts one.
            /// </summary>
            long     _lastWriteValueId = 0;
            DateTime _lastWriteTime    = DateTime.MinValue;

            /// <summary>
            /// Created on each Open and cancelled by Close to end the consuming loop.
            /// </summary>
            CancellationTokenSource _cancelAll;

            /// <summary>
            /// Latest content per channel name, filled from the database on Open and updated after
            /// each DataHistory insert; reads at DateTime.MaxValue are answered from it.
            /// </summary>
            Dictionary<string, object>
                _dataStore = new Dictionary<string, object>();

            /// <summary>
            /// Queue of pending batches: Insert adds to it, and the background task or Close takes
            /// from it.
            /// </summary>
            BlockingCollection<IEnumerable<LogItem>>
                _logItems = new BlockingCollection<IEnumerable<LogItem>>();

            #endregion

            #region Construction & Initialization

            /// <summary>
            /// Only builds the two connection strings for the same file; nothing is opened until
            /// Open.
            /// </summary>
            public SqliteStore(string dbFilePath, ILogger logger)
            {
                _logger = logger;
                _writeConnectionString = new SqliteConnectionStringBuilder
                {
                    Mode       = SqliteOpenMode.ReadWriteCreate,
                    Cache      = SqliteCacheMode.Shared,
                    DataSource = dbFilePath
                }.ToString();
                _readConnectionString = new SqliteConnectionStringBuilder
                {
                    Mode       = SqliteOpenMode.ReadOnly,
                    Cache      = SqliteCacheMode.Shared,
                    DataSource = dbFilePath
                }.ToString();
            }

            /// <summary>
            /// Calling Close first lets Open run again on an already open store. The order matters:
            /// the schema must exist before CreateMapping reads DataType, and the mapping must be
            /// loaded before GetValuesAtTime can list the channels that fill the cache. A failure
            /// is logged and leaves the store partly open, for example with no read connection and
            /// no background task.
            /// </summary>
            public void Open()
            {
                Close();

                try
                {
                    _writeConnection = new SqliteConnection(_writeConnectionString);
                    _writeConnection.Open();
                    CreateDatabase();
                    CreateMapping();

                    _readConnection = new SqliteConnection(_readConnectionString);
                    _readConnection.Open();

                    // With an empty cache, as on the first Open, MaxValue falls through to a
                    // database query for the newest value of every known channel.
                    var dataStore = GetValuesAtTime(System.DateTime.MaxValue);
                    lock (_syncDatastore)
                    {
                        _dataStore = dataStore.ToDictionary(x => x.Key, x => x.Value);
                    }

                    // The token must exist before the background task starts, since the task reads
                    // it at once.
                    _cancelAll = new CancellationTokenSource();
                    StartBackgroundThread();
                }
                catch (Exception e)
                {
                    _logger.LogError(e.Message);
                }
            }
            
            #endregion
            
            #region Database

            /// <summary>
            /// Copies this database into destination through SQLite's online backup, holding the
            /// write lock so no batch is written midway. It assigns a fresh write connection on
            /// destination, and CopyTo disposes that store afterwards.
            /// </summary>
            public void BackupDatabase(SqliteStore destination)
            {
                lock (_syncDatabase)
                {
                    destination._writeConnection = new SqliteConnection(destination._writeConnectionString);
                    _writeConnection.BackupDatabase(destination._writeConnection);
                }
            }
            
            /// <summary>
            /// Runs the delete on the write connection and empties the latest-value cache only if
            /// the delete succeeds; a failure is logged and the cache is left as it was.
            /// </summary>
            public void Clear()
            {
                lock (_syncDatabase)
                {
                    try
                    {
                        using (var command = new SqliteCommand("DELETE FROM Entry;", _writeConnection))
                        {
                            command.ExecuteNonQuery();
                        }

                        lock (_syncDatastore)
                        {
                            _dataStore.Clear();
                        }
                    }
                    catch (Exception e)
                    {
                        _logger.LogError(e.Message);
                    }
                }
            }

            /// <summary>
            /// Detects an existing database by the Header table alone; when that table is absent,
            /// all four tables are created by one command. Value rows carry a timestamp, DataType
            /// names a channel and its type label, and DataHistory ties a DataType to a range of
            /// Value ids from FirstValueId to LastValueId.
            /// </summary>
            void CreateDatabase()
            {
                using (var command = new SqliteCommand("SELECT name FROM sqlite_master WHERE type='table' AND name='Header';", _writeConnection))
                {
                    if (command.ExecuteScalar() != null)
                    {
                        return; // does not close the connection
                    }
                }

                using (var command = new SqliteCommand(
                    "CREATE TABLE Header " +
                    "(" +
                        "Name  TEXT NOT NULL," +
                        "Value TEXT NOT NULL," +
                        "Type  TEXT NOT NULL," +
                        "PRIMARY KEY (Name)" +
                    "); " +
                    "CREATE TABLE DataType " +
                    "(" +
                        "Id   INTEGER NOT NULL, " +
                        "Name TEXT NOT NULL," +
                        "TypeName TEXT NOT NULL," +
                        "PRIMARY KEY(Id AUTOINCREMENT)" +
                    "); " +
                    "CREATE TABLE DataHistory " +
                    "(" +
                        "Id            INTEGER NOT NULL, " +
                        "FirstValueId  INTEGER NOT NULL," +
                        "LastValueId   INTEGER NOT NULL," +
                        "DataTypeId    INTEGER NOT NULL," +
                        "PRIMARY KEY(Id AUTOINCREMENT)" +
                    "); " +
                    "CREATE TABLE Value " +
                    "(" +
                        "Id            INTEGER NOT NULL," +
                        "TimeStamp     INTEGER NOT NULL," +
                        "PrevValueId   INTEGER NULL," +
                        "DataHistoryId INTEGER NOT NULL," +
                        "Content       TEXT NOT NULL," +
                        "PRIMARY KEY(Id AUTOINCREMENT), "
                    + "FOREIGN KEY (PrevValueId) REFERENCES Value (Id) ON UPDATE RESTRICT," +
                      "FOREIGN KEY (DataHistoryId) REFERENCES DataHistory (Id) ON UPDATE RESTRICT" +
                    ");", _writeConnection))
                {
                    int rowCount = command.ExecuteNonQuery();
                }
            }

            /// <summary>
            /// Reads columns by position, matching the DataType create order: 0 is Id, 1 is Name, 2
            /// is TypeName. Runs on the write connection, as the read connection is not yet open
            /// when Open calls it.
            /// </summary>
            void CreateMapping()
            {
                using (var command = new SqliteCommand("SELECT * FROM DataType;", _writeConnection))
                {
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            _dataTypeInfos.Add(reader.GetString(1),
                                new ChannelRef 
                                {
                                    DbId     = reader.GetInt32(0),
                                    TypeName = reader.GetString(2)
                                }
                            );
                        }
                        return;
                    }
                }
            }

            #endregion

            #region Header
            /// <summary>
            /// Clears the caller's dictionary first, so it ends empty when the store is not open
            /// and holds only the rows read so far if the query fails; each Header row is decoded
            /// by ReadContent using its Type column.
            /// </summary>
            public void ReadAllHeaderInfo(Dictionary<string, object> HeaderInfos)
            {
                HeaderInfos.Clear();

                if (_readConnection == null)
                {
                    return;
                }

                lock (_syncRoot)
                {
                    try
                    {
                        using (var command = new SqliteCommand("SELECT * FROM Header;", _readConnection))
                        using (var reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                HeaderInfos[reader.GetString(0)] = 
                                    ReadContent(reader.GetString(1), 
                                        reader.GetString(2));
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        _logger.LogError(e.Message);
                    }
                }
            }

            /// <summary>
            /// Counts rows with the name to choose between UPDATE and INSERT, so each name keeps
            /// one row. GetTypeName gives null for types other than string, double and
            /// Dictionary&lt;string,string&gt;, and null is stored as an empty Type because the
            /// column is NOT NULL; a float is then read back by ReadContent's untyped path as a
            /// double. A null infoValue makes GetType throw, and the catch only logs it.
            /// </summary>
            public void AddOrUpdateHeaderInfo(string infoName, object infoValue)
            {
                string searchCommand = "SELECT COUNT(*) FROM Header WHERE Name = @name";

                lock (_syncDatabase)
                {
                    try
                    {
                        using (var command = new SqliteCommand(searchCommand, _writeConnection))
                        {
                            command.Parameters.AddWithValue("@name", infoName);
                            if (ConvertTo.Int32Or0(command.ExecuteScalar()) != 0)
                            {
                                string typeName = GetTypeName(infoValue);
                                using (var command1 = new SqliteCommand("UPDATE Header " +
                                                                    "SET Name = @name, Value = @value, Type = @type " +
                                                                    "WHERE Name = @name", _writeConnection))
                                {
                                    command1.Parameters.AddWithValue("@name",  infoName);
                                    command1.Parameters.AddWithValue("@value", GetContentString(infoValue));
                                    command1.Parameters.AddWithValue("@type",  (object)typeName ?? string.Empty);
                                    int rowCount = command1.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                string typeName = GetTypeName(infoValue);
                                using (var command2 = new SqliteCommand("INSERT INTO Header " +
                                                                    "(Name, Value, Type) " +
                                                                    "VALUES(@name, @value, @type)", _writeConnection))
                                {
                                    command2.Parameters.AddWithValue("@name",  infoName);
                                    command2.Parameters.AddWithValue("@value", GetContentString(infoValue));
                                    command2.Parameters.AddWithValue("@type",  (object)typeName ?? string.Empty);
                                    int rowCount = command2.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        _logger.LogError(e.Message);
                    }
                }
            }

            #endregion
            
            #region Read

            /// <summary>
            /// Returns every Value row with its channel name and decoded content, in the order
            /// SQLite yields them, since the query has no ORDER BY. Content is decoded with the
            /// type label from _dataTypeInfos, or untyped when the name is not in the map. A row
            /// without a DataType name makes GetString throw; the catch logs it and the rows read
            /// before it are returned.
            /// </summary>
            public IEnumerable<LogItem> ReadAllValues()
            {
                string command = "SELECT Value.TimeStamp, DataType.Name, Value.Content " +
                                 "FROM Value " +
                                 "LEFT OUTER JOIN DataHistory ON Value.DataHistoryId = DataHistory.Id " +
                                 "LEFT OUTER JOIN DataType    ON DataHistory.DataTypeId = DataType.Id ";

                List<LogItem> result = new List<LogItem>();

                if (_readConnection == null)
                {
                    return result;
                }

                lock (_syncRoot)
                {
                    // Also returns an empty list when the write connection has been closed.
                    if (_writeConnection == null)
                    {
                        return result;
                    }
                    try
                    {
                        using (var cmd = new SqliteCommand(command, _readConnection))
                        using (var reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                var logItem = new LogItem 
                                { 
                                    TimeStamp = LogItem.ConvertUnixTimeStampSecondsToDateTime(reader.GetInt64(0)), 
                                    Id        = reader.GetString(1)
                                };
                                string TypeName = string.Empty;
                                if (_dataTypeInfos.ContainsKey(logItem.Id))
                                {
                                    ChannelRef dataTypeInfo = _dataTypeInfos[logItem.Id];
                                    TypeName = dataTypeInfo.TypeName;
                                }
                                logItem.Content = ReadContent(reader.GetString(2), TypeName);
                                result.Add(logItem);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        _logger.LogError(e.Message);
                    }
                }
                return result;
            }
            
            /// <summary>
            /// Answers at DateTime.MaxValue from the cache when the channel is in it. Otherwise it
            /// takes the largest Value id at or before the requested second, then this channel's
            /// DataHistory row whose id range covers that id, and returns the content at that row's
            /// LastValueId. With Value ids 5 at 10:00 and 8 at 10:05, a request for 10:03 picks id
            /// 5, and a history row spanning 5 to 5 yields its content. Unknown channels and
            /// failures give null.
            /// </summary>
            public object GetValueAtTime(string name, DateTime dateTime, bool first = false)
            {
                if (dateTime == System.DateTime.MaxValue)
                {
                    lock (_syncDatastore)
                    {
                        if (_dataStore.ContainsKey(name))
                        {
                            return _dataStore[name];
                        }
                    }
                }

                if (_dataTypeInfos.ContainsKey(name))
                {
                    long unixTime = LogItem.ConvertDateTimeToUnixTimeStampSeconds(dateTime);
                    // The time enters the SQL as a whole number of seconds, matching how TimeStamp
                    // is stored.
                    string command = string.Format("SELECT MAX(Id) FROM Value WHERE TimeStamp <= {0}", unixTime);
                    lock (_syncRoot)
                    {
                        try
                        {
                            using (var cmd = new SqliteCommand(command, _readConnection))
                            {
                                var result = cmd.ExecuteScalar();
                                if (result != null)
                                {
                                    command = string.Format("SELECT Value.Content from DataHistory JOIN Value ON Value.Id = DataHistory.LastValueId WHERE DataHistory.FirstValueId <= {0} and  DataHistory.LastValueId >= {0} and DataHistory.DataTypeId = {1};", result, _dataTypeInfos[name].DbId);
                                    object possibleResult;
                                    using (var cmd1 = new SqliteCommand(command, _readConnection))
                                    {
                                        possibleResult = cmd1.ExecuteScalar();
                                    }

                                    // With first set and a DBNull from the range query, falls back
                                    // to the content at the smallest LastValueId of this channel,
                                    // its earliest stored value.
                                    if (possibleResult == DBNull.Value && first)
                                    {
                                        command = string.Format("SELECT Value.Content FROM Value WHERE Value.Id = (SELECT MIN(DataHistory.LastValueId) from DataHistory WHERE DataHistory.DataTypeId = {0})", _dataTypeInfos[name].DbId);
                                        using (var cmd2 = new SqliteCommand(command, _readConnection))
                                        {
                                            possibleResult = cmd2.ExecuteScalar();
                                        }
                                    }
                                    
                                    // Anything that is not a string, such as null or DBNull,
                                    // yields null below.
                                    string valueContent = possibleResult as string;
                                    if (valueContent != null)
                                    {
                                        string valueType = _dataTypeInfos[name].TypeName;
                                        return ReadContent(valueContent, valueType);
                                    }
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            _logger.LogError(e.Message);
                        }
                    }
                }
                return null;
            }

            /// <summary>
            /// Does for every known channel what GetValueAtTime does for one, collecting the hits
            /// into a dictionary keyed by channel name; channels with no value at that time are
            /// left out. At MaxValue a non-empty cache is returned as an immutable snapshot
            /// instead, so callers cannot change the cache through it.
            /// </summary>
            public IDictionary<string, object> GetValuesAtTime(DateTime dateTime, bool first = false)
            {
                List<LogItem> result = new List<LogItem>();

                if (dateTime == System.DateTime.MaxValue)
                {
                    lock (_syncDatastore)
                    {
                        if (_dataStore.Any())
                        {
                            return _dataStore.ToImmutableDictionary();
                        }
                    }
                }
                
                long unixTime = LogItem.ConvertDateTimeToUnixTimeStampSeconds(dateTime);
                string command = string.Format("SELECT MAX(Id) FROM Value WHERE TimeStamp <= {0}", unixTime);
                lock (_syncRoot)
                {
                    try
                    {
                        using (var cmd = new SqliteCommand(command, _readConnection))
                        {
                            var result1 = cmd.ExecuteScalar();
                            if (result1 != null)
                            {
                                foreach (var dataTypeInfo in _dataTypeInfos)
                                {
                                    command = string.Format("SELECT Value.Content from DataHistory JOIN Value ON Value.Id = DataHistory.LastValueId WHERE DataHistory.FirstValueId <= {0} and  DataHistory.LastValueId >= {0} and DataHistory.DataTypeId = {1};", result1, dataTypeInfo.Value.DbId);
                                    object possibleResult;
                                    using (var cmd1 = new SqliteCommand(command, _readConnection))
                                    {
                                        possibleResult = cmd1.ExecuteScalar();
                                    }

                                    if (possibleResult == DBNull.Value && first)
                                    {
                                        command = string.Format("SELECT Value.Content FROM Value WHERE Value.Id = (SELECT MIN(DataHistory.LastValueId) from DataHistory WHERE DataHistory.DataTypeId = {0})", dataTypeInfo.Value.DbId);
                                        using (var cmd2 = new SqliteCommand(command, _readConnection))
                                        {
                                            possibleResult = cmd2.ExecuteScalar();
                                        }
                                    }

                                    string valueContent = possibleResult as string;
                                    if (valueContent != null)
                                    {
                                        // Only Id and Content reach the returned dictionary, so
                                        // the TimeStamp set here is just the requested time.
                                        var logItem = new LogItem 
                                        { 
                                            TimeStamp = dateTime, 
                                            Id        = dataTypeInfo.Key,
                                            Content   = ReadContent(valueContent, dataTypeInfo.Value.TypeName)
                                        };
                                        result.Add(logItem);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        _logger.LogError(e.Message);
                    }
                }

                return result.ToDictionary(row => row.Id, row => row.Content);
            }

            /// <summary>
            /// Earliest stored Value timestamp as a DateTime; MinValue when the query fails.
            /// </summary>
            public DateTime GetLogStartTime()
            {
                lock (_syncRoot)
                {
                    try
                    {
                        using (var cmd = new SqliteCommand("SELECT MIN(Value.TimeStamp) FROM Value", _readConnection))
                        {
                            var scalar = cmd.ExecuteScalar();
                            if (scalar != null)
                            {
                                return LogItem.ConvertUnixTimeStampSecondsToDateTime(ConvertTo.Int64or(scalar));
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        _logger.LogError(e.Message);
                    }
                }
                return DateTime.MinValue;
            }

            /// <summary>
            /// Latest stored Value timestamp; MinValue when the read connection is closed or the
            /// query fails.
            /// </summary>
            public DateTime GetLogEndTime()
            {
                lock (_syncRoot)
                {
                    if (_readConnection != null)
                    {
                        try
                        {
                            using (var cmd = new SqliteCommand("SELECT MAX(Value.TimeStamp) FROM Value", _readConnection))
                            {
                                var scalar = cmd.ExecuteScalar();
                                if (scalar != null)
                                {
                                    return LogItem.ConvertUnixTimeStampSecondsToDateTime(ConvertTo.Int64or(scalar));
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            _logger.LogError(e.Message);
                        }
                    }
                }
                return DateTime.MinValue;
            }

            /// <summary>
            /// Counts Value rows; -1 marks a failed query, which Size passes on.
            /// </summary>
            public long GetNofDatabaseLogEntries()
            {
                lock (_syncRoot)
                {
                    try
                    {
                        using (var cmd = new SqliteCommand("SELECT COUNT(*) FROM Value", _readConnection))
                        {
                            var scalar = cmd.ExecuteScalar();
                            if (scalar != null)
                            {
                                return ConvertTo.Int64or(scalar);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        _logger.LogError(e.Message);
                    }
                }
                return (-1);
            }

            #endregion

            #region Write
            
            /// <summary>
            /// Only queues the batch and returns; the items are written later on the background
            /// task, so a read right afterwards may not see them. The enumerable is kept as given
            /// and enumerated when it is written.
            /// </summary>
            public void Insert(IEnumerable<LogItem> logItems)
            {
                _logItems.Add(logItems);
            }
            
            /// <summary>
            /// Drops items with null content, groups the rest by timestamp and writes the groups
            /// oldest first, all in one transaction under the write lock. Each group gets one Value
            /// row unless its time equals the last time written; each item then gets a DataHistory
            /// row whose first and last ids both point at that Value row. A failure rolls back the
            /// whole batch and is logged.
            /// </summary>
            void InsertInternal(IEnumerable<LogItem> logItems)
            {
                var cmdOldestFirst = logItems
                    .Where(r => r.Content != null)
                    .GroupBy(p => p.TimeStamp)
                    .OrderBy(k => k.Key);

                lock (_syncDatabase)
                {
                    using (SqliteTransaction transaction = _writeConnection.BeginTransaction(IsolationLevel.ReadUncommitted))
                    {
                        try
                        {
                            foreach (var cmdGroup in cmdOldestFirst)
                            {
                                if (cmdGroup.Key != _lastWriteTime)
                                {
                                    using (var command1 = _writeConnection.CreateCommand())
                                    {
                                        // The insert and last_insert_rowid run in one command, so
                                        // ExecuteScalar yields the new row id.
                                        command1.CommandText = "INSERT INTO Value (TimeStamp) VALUES (@timestamp); SELECT last_insert_rowid();";
                                        command1.Parameters.AddWithValue ("@timestamp", LogItem.ConvertDateTimeToUnixTimeStampSeconds(cmdGroup.Key));
                                        command1.Prepare();
                                        _lastWriteValueId = ConvertTo.Int64or(command1.ExecuteScalar());
                                        _lastWriteTime = cmdGroup.Key;
                                    }
                                }
                                foreach (var logItem in cmdGroup)
                                {
                                    long dataHistoryId = 0;
                                    // A name seen for the first time gets a DataType row, typed
                                    // from this item's content, and is added to the map; in both
                                    // branches dataHistoryId holds the DataType id.
                                    if (!_dataTypeInfos.ContainsKey(logItem.Id))
                                    {
                                        string typeName = GetTypeName(logItem.Content);
                                        using (var command2 = _writeConnection.CreateCommand())
                                        {
                                            command2.CommandText = "INSERT INTO DataType (Name, TypeName) VALUES (@name, @typeName); SELECT last_insert_rowid();";
                                            command2.Parameters.AddWithValue ("@name",     logItem.Id);
                                            command2.Parameters.AddWithValue ("@typeName", typeName);
                                            command2.Prepare();
                                            dataHistoryId = ConvertTo.Int64or(command2.ExecuteScalar());
                                            _dataTypeInfos.Add(logItem.Id, new ChannelRef
                                                {
                                                    DbId     = dataHistoryId,
                                                    TypeName = typeName
                                                });
                                        }
                                    }
                                    else
                                    {
                                        ChannelRef dataTypeInfo = _dataTypeInfos[logItem.Id];
                                        dataHistoryId = dataTypeInfo.DbId;
                                    }

                                    using (var command3 = _writeConnection.CreateCommand())
                                    {
                                        command3.CommandText = "INSERT INTO DataHistory (FirstValueId, LastValueId, DataTypeId) VALUES (@firstId, @lastId, @typeid)";
                                        // First and last id are the same Value row, so each
                                        // history row covers exactly one Value id, which the range
                                        // queries in GetValueAtTime then match.
                                        command3.Parameters.AddWithValue("@firstId", _lastWriteValueId);
                                        command3.Parameters.AddWithValue("@lastId",  _lastWriteValueId);
                                        command3.Parameters.AddWithValue("@typeid",  dataHistoryId);
                                        command3.Prepare();

                                        // The cache takes the new content once the insert reports
                                        // a row.
                                        if (command3.ExecuteNonQuery() > 0)
                                        {
                                            lock (_syncDatastore)
                                            {
                                                _dataStore[logItem.Id] = logItem.Content;
                                            }
                                        }
                                    }
                                }
                            }
                            transaction.Commit();
                        }
                        catch (Exception e)
                        {
                            // Rollback can itself throw, for example when the connection is gone;
                            // that is swallowed so the original error is the one logged.
                            try
                            {
                                transaction.Rollback();
                            }
                            catch (Exception)
                            {
                            }
                            _logger.LogError(e.Message);
                        }
                    }
                }
            }

            #endregion

            #region Lifecycle

            /// <summary>
            /// Can be called repeatedly: each connection is closed only when present and then set
            /// to null, and errors while closing are ignored.
            /// </summary>
            public void Close()
            {
                // Batches still queued are written first. Cancelling then stops the background
                // loop from taking further batches. The locks below then wait for any insert or
                // read already in progress.
                IEnumerable<LogItem> pending;
                // Draining runs only while the write connection exists, so a closed store leaves
                // queued batches in place.
                while (_writeConnection != null && _logItems.TryTake(out pending))
                {
                    WriteBatch(pending);
                }
                if (_cancelAll != null)
                {
                    _cancelAll.Cancel();
                }

                lock (_syncDatabase)
                {
                    try
                    {
                        _writeConnection?.Close();
                        _writeConnection?.Dispose();
                        _writeConnection = null;
                    }
                    catch (Exception) 
                    {
                    }
                }
                lock (_syncRoot)
                {
                    try
                    {
                        _readConnection?.Close();
                        _readConnection?.Dispose();
                        _readConnection = null;
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            #endregion
            
            #region Static Helper

            /// <summary>
            /// Returns the type label stored in DataType and Header: String, Float for double,
            /// Dictionary for Dictionary&lt;string,string&gt;, otherwise null. value must not be
            /// null, since GetType is called on it.
            /// </summary>
            string GetTypeName(object value)
            {
                if (Type.GetTypeCode(value.GetType()) == TypeCode.String)
                {
                    return "String";
                }
                else if (Type.GetTypeCode(value.GetType()) == TypeCode.Double)
                {
                    return "Float";
                }
                else if (value.GetType() == typeof(Dictionary<string,string>))
                {
                    return "Dictionary";
                }
                else
                    return null;
            }

            /// <summary>
            /// Decodes stored text by its type label. Without a label it tries a number, else keeps
            /// the text: 3.5 gives the double 3.5, abc stays a string, and 1E3 stays a string
            /// because NumberStyles.Number allows no exponent. Float gives null when parsing fails,
            /// String gives the text, and Dictionary or DATALOG_ALARM_UTC gives a JSON-decoded
            /// Dictionary&lt;string,string&gt;, or null for blank or invalid JSON. Any other label
            /// gives null.
            /// </summary>
            object ReadContent(string ValueString, string ValueType)
            {
                if (string.IsNullOrEmpty(ValueType))
                {
                    double result;
                    if (double.TryParse(ValueString, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                    {
                        return result;
                    }
                    return ValueString;
                }
                if ("Float".Equals(ValueType))
                {
                    double result;
                    if (double.TryParse(ValueString, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                    {
                        return result;
                    }
                }
                else if ("String".Equals(ValueType))
                {
                    return ValueString ?? string.Empty;
                }
                else if ("Dictionary".Equals(ValueType) || "DATALOG_ALARM_UTC".Equals(ValueType))
                {
                    if (!string.IsNullOrWhiteSpace(ValueString))
                    {
                        try
                        {
                            return JsonConvert.DeserializeObject<Dictionary<string, string>>(ValueString);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                return null;
            }

            /// <summary>
            /// Encodes content as text: double and float with the invariant culture, so the decimal
            /// separator is always a point, Dictionary&lt;string,string&gt; as JSON, and anything
            /// else through ToString.
            /// </summary>
            string GetContentString(object value)
            {
                if (value as double? != null)
                {
                    double valueConvert = (double)value;
                    return valueConvert.ToString(CultureInfo.InvariantCulture);
                }
                else if (value as float? != null)
                {
                    float valueConvert = (float)value;
                    return valueConvert.ToString(CultureInfo.InvariantCulture);
                }
                else if (value as Dictionary<string, string> != null)
                {
                    return JsonConvert.SerializeObject(value);
                }
                return value.ToString();
            }
            #endregion
            
            #region Dispose
            /// <summary>
            /// Closes the connections only on an explicit Dispose; the flag makes a second call do
            /// nothing.
            /// </summary>
            protected virtual void Dispose(bool disposing)
            {
                if (!_disposed)
                {
                    if (disposing)
                    {
                        Close();
                    }
                    _disposed = true;
                }
            }

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
            #endregion

            #region BackgroundThread
            /// <summary>
            /// LongRunning asks for a dedicated thread for the consuming loop; the task is neither
            /// kept nor awaited, so Close ends it only through the token.
            /// </summary>
            void StartBackgroundThread()
            {
                Task writeTask = Task.Factory.StartNew(BackgroundTask, TaskCreationOptions.LongRunning);
            }

            private void BackgroundTask()
            {
                try
                {
                    // Cancellation makes the consuming enumerable throw
                    // OperationCanceledException, which ends the loop here. Batches still in the
                    // queue are written by Close before it cancels.
                    foreach (IEnumerable<LogItem> logItems in _logItems.GetConsumingEnumerable(_cancelAll.Token))
                    {
                        // A batch taken after the write connection is closed is not written.
                        if (_writeConnection != null)
                        {
                            WriteBatch(logItems);
                        }
                    }
                }
                catch (Exception)
                {
                } // normal closing
            }

            /// <summary>
            /// Used by both the background loop and Close; it logs anything InsertInternal lets
            /// through, so one failing batch does not end the loop.
            /// </summary>
            private void WriteBatch(IEnumerable<LogItem> logItems)
            {
                try
                {
                    InsertInternal(logItems);
                }
                catch (Exception e)
                {
                    _logger.LogError(e.Message);
                }
            }
            #endregion
        }

        /// <summary>
        /// Only stores the logger; no store exists until Open, which the null checks on _sqlite
        /// cover.
        /// </summary>
        public SQLiteLoggedData(ILogger logger)
        {
            _logger = logger;
        }

        /// <summary>
        /// Id of the channel's DataType row and its stored type label, used both when decoding and
        /// when inserting.
        /// </summary>
        private struct ChannelRef
        {
            public long   DbId;
            public string TypeName;
        }

        #region Fields

        SqliteStore _sqlite = null;

        private readonly ILogger _logger;

        private bool _disposed = false;

        /// <summary>
        /// Start at MaxValue and end at MinValue form an empty window, so the first comparison in
        /// LogValue or LogValues replaces both bounds.
        /// </summary>
        private DateTime _WindowStartTime = System.DateTime.MaxValue;
        private DateTime _WindowEndTime = System.DateTime.MinValue;

        /// <summary>
        /// Mirror of the Header table, filled by Open and updated by SetHeaderInfo; HeaderInfos
        /// hands out this same instance.
        /// </summary>
        Dictionary<string, object> _headerInfo = new Dictionary<string, object>();

        #endregion

        #region Properties

        public long Capacity => long.MaxValue;

        /// <summary>
        /// Writes a copy of the open database to destinationPath through a temporary SqliteStore;
        /// disposing it afterwards closes the connection BackupDatabase gave it. Requires Open
        /// first, as _sqlite is used without a null check.
        /// </summary>
        public void CopyTo(string destinationPath)
        {
            using (SqliteStore destination = new SqliteStore(destinationPath, _logger))
            {
                _sqlite.BackupDatabase(destination);
            }
        }

        public bool IsUnlimitedCapacity => true;

        public DateTime WindowStartTime 
        { 
            get
            {
                return _WindowStartTime;
            }
            private set
            {
                _WindowStartTime = value;
            }
        }
        public DateTime WindowEndTime 
        { 
            get
            {
                return _WindowEndTime;
            }
            private set
            {
                _WindowEndTime = value;
            }
        }

        /// <summary>
        /// Builds the full series of every channel from the database on each get, so each call
        /// rereads all values. Dictionary content is typed as Alarm and everything else as Data;
        /// items with null content are left out.
        /// </summary>
        public IDictionary<string, LoggedValueCollection> Channels
        {
            get
            {
                IDictionary<string, LoggedValueCollection> values = new Dictionary<string, LoggedValueCollection>();
                if (_sqlite != null)
                {
                    foreach (IGrouping<string, LogItem> logItems in _sqlite.ReadAllValues()
                                                                           .Where(row => row.Content != null)
                                                                           .GroupBy(row => row.Id))
                    {
                        LoggedValueCollection loggedValues = new LoggedValueCollection();
                        // OrderBy is stable, so values sharing a time keep the order the query
                        // returned them in.
                        foreach (var logItem in logItems.OrderBy(row => row.TimeStamp))
                        {
                            if (logItem.Content as Dictionary<string, string> != null)
                            {
                                loggedValues.Add(new LoggedValue(logItem.TimeStamp, logItem.Content, LoggedValueType.Alarm));
                            }
                            else
                            {
                                loggedValues.Add(new LoggedValue(logItem.TimeStamp, logItem.Content, LoggedValueType.Data));
                            }
                        }
                        
                        // A non-alarm value is removed whenever the next value has the same time,
                        // and index steps back after a removal to compare again. For example 1.0
                        // and 2.0 at 10:00 then 3.0 at 10:05 leave 2.0 at 10:00 and 3.0 at 10:05.
                        // An alarm is kept even when the next value shares its time.
                        for (Int32 index = 0; index < loggedValues.Count - 1; index++)
                        {
                            var dataValue = loggedValues[index];
                            DateTime time = dataValue.Time;
                            var nextDataValues = loggedValues[index + 1];
                            if(time.Equals(nextDataValues.Time))
                            {
                                var currentValue = loggedValues[index];
                                if(currentValue.Value as Dictionary<string, string> == null)
                                {
                                    loggedValues.RemoveAt(index); 
                                    index--;
                                }
                            }
                        }

                        // Never empty here, since each group has at least one item and a removal
                        // always leaves the later value. A non-alarm last value is repeated at
                        // WindowEndTime so the series reaches the window's end; in the example
                        // above, with the window ending at 10:10, 3.0 is added again at 10:10.
                        LoggedValue lastValue = loggedValues.Last();
                        if (WindowEndTime != lastValue.Time)
                        {
                            if (lastValue.Value as Dictionary<string, string> == null)
                            {
                                loggedValues.Add(new LoggedValue(WindowEndTime, lastValue.Value, lastValue.LoggedValueType));
                            }
                        }

                        values.Add(logItems.Key, loggedValues);
                    }
                }
                return values;
            }
        }

        public IDictionary<string, object> HeaderInfos => _headerInfo;

        
        #endregion

        #region ILoggedData Interface
        
        /// <summary>
        /// Creates and opens a store for the file, loads the header into _headerInfo, and then sets
        /// the window to the first and last times stored in the database.
        /// </summary>
        public void Open(string dbFilePath)
        {
            _sqlite = new SqliteStore(dbFilePath, _logger);
            _sqlite.Open();
            _sqlite.ReadAllHeaderInfo(_headerInfo);

            WindowStartTime = LogStartTime;
            WindowEndTime = LogEndTime;
        }

        /// <summary>
        /// Empties the store and resets the window to its empty state.
        /// </summary>
        public void Clear()
        {
            _sqlite.Clear();
            WindowStartTime = System.DateTime.MaxValue;
            WindowEndTime = System.DateTime.MinValue;
        }

        /// <summary>
        /// Row count of Value, 0 when no store is open and -1 when the count fails.
        /// </summary>
        public long Size => _sqlite?.GetNofDatabaseLogEntries() ?? 0;

        /// <summary>
        /// Null when no store is open; DateTime.MaxValue reads the latest cached value.
        /// </summary>
        public object GetValueAtTime(string name, DateTime dateTime)
        {
            return _sqlite?.GetValueAtTime(name, dateTime);
        }

        /// <summary>
        /// Same lookup with the first flag set, which enables the earliest-value fallback in
        /// SqliteStore.GetValueAtTime.
        /// </summary>
        public object GetValueAtTimeOrFirst(string name, DateTime dateTime)
        {
            return _sqlite?.GetValueAtTime(name, dateTime, true);

        }

        /// <summary>
        /// Returns an empty dictionary rather than null when no store is open.
        /// </summary>
        public IDictionary<string, object> GetValuesAtTime(DateTime dateTime)
        {
            return _sqlite?.GetValuesAtTime(dateTime) ?? new Dictionary<string, object>();
        }

        public IDictionary<string, object> GetValuesAtTimeOrFirst(DateTime dateTime)
        {
            return _sqlite?.GetValuesAtTime(dateTime, true) ?? new Dictionary<string, object>();
        }

        /// <summary>
        /// Both bounds query the database on each get and are MinValue when no store is open.
        /// </summary>
        public DateTime LogStartTime
        {
            get
            {
                return _sqlite?.GetLogStartTime() ?? DateTime.MinValue;
            }
        }

        public DateTime LogEndTime
        {
            get
            {
                return _sqlite?.GetLogEndTime() ?? DateTime.MinValue;
            }
        }

        /// <summary>
        /// Queues the value as a one-item batch and widens the window by its time, also when no
        /// store is open; it always returns true, before the value is written.
        /// </summary>
        public bool LogValue(string id, object value, DateTime dateTime, LoggedValueType type = LoggedValueType.NA, AdditionalData additionalData = null)
        {
            if (_sqlite != null)
            {
                _sqlite.Insert(new LogItem[]{ new LogItem { TimeStamp = dateTime, Id = id, Content = value }});
            }

            if (dateTime > WindowEndTime)
            {
                WindowEndTime = dateTime;
            }

            if (WindowStartTime > dateTime)
            {
                WindowStartTime = dateTime;
            }

            return true;
        }

        /// <summary>
        /// Same as the overload above, with Position carried on the queued item.
        /// </summary>
        public bool LogValue(string id, object value, DateTime dateTime, Int64 position, LoggedValueType type = LoggedValueType.NA, AdditionalData additionalData = null)
        {
            if (_sqlite != null)
            {
                _sqlite.Insert(new LogItem[] { new LogItem { TimeStamp = dateTime, Id = id, Content = value, Position = position} });
            }
            if (dateTime > WindowEndTime)
            {
                WindowEndTime = dateTime;
            }

            if (WindowStartTime > dateTime)
            {
                WindowStartTime = dateTime;
            }
            
            return true;
        }

        /// <summary>
        /// Queues the whole sequence as one batch, so all of it is written in one transaction, and
        /// widens the window by the batch's earliest and latest times.
        /// </summary>
        public bool LogValues(IEnumerable<(string id, object value, DateTime time, LoggedValueType type)> valuesById)
        {
            // Assigning to a tuple type with other element names keeps the elements and renames
            // them, so the lambda below can use Id, Value and DateTime.
            IEnumerable<(string Id, object Value, DateTime DateTime, LoggedValueType type)> values = valuesById;
            var logItems = values.Select(x => new LogItem
            {
                Id = x.Id,
                Content = x.Value,
                TimeStamp = x.DateTime
            });
            
            _sqlite?.Insert(logItems);

            // logItems is a lazy query that is enumerated again here and once more by the writer.
            // The earliest and latest times of the batch set the bounds.
            if (!logItems.Any())
            {
                // An empty batch still reaches the queue but leaves the window unchanged.
                return true;
            }
            var time = logItems.Max(c => c.TimeStamp);
            if (time > WindowEndTime)
            {
                WindowEndTime = time;
            }

            var startTime = logItems.Min(c => c.TimeStamp);
            if (WindowStartTime > startTime)
            {
                WindowStartTime = startTime;
            }

            return true;
        }

        /// <summary>
        /// Writes to the database first, then to the in-memory copy; a failed write is only logged
        /// by the store, so the copy is updated even then. Requires Open, as _sqlite is used
        /// without a null check.
        /// </summary>
        public void SetHeaderInfo(string infoName, object infoValue)
        {
            _sqlite.AddOrUpdateHeaderInfo(infoName, infoValue);
            _headerInfo[infoName] = infoValue; //add or update
        }

        #endregion
        
        #region Dispose

        /// <summary>
        /// Disposing the store closes it after writing batches still queued; _sqlite is then null,
        /// so later calls take their not-open paths.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    _sqlite?.Dispose();
                    _sqlite = null;
                }

                _disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
