/*
 * Hands out SQLite connections for the database path taken from the injected config. One locked
 * connection and one async connection are cached in fields.
 */
using System;
using CALMENO.Utilities;
using SQLite;

namespace CALMENO.Mobile.Services
{
	public class Database : ISQLite
	{
		private IBasicConfig config;

		private SQLiteConnectionWithLock connectionWithLock;
		private SQLiteAsyncConnection connection;

		public Database(IBasicConfig config)
		{
			this.config = config;
		}

		public SQLite.SQLiteConnectionWithLock GetConnectionWithLock()
		{
			return GetConnectionWithLock(config.DatabasePath);
		}

		/// <summary>
		/// Any exception while building the connection is caught and returned as null, so callers
		/// must check the result for null.
		/// </summary>
		public SQLite.SQLiteConnectionWithLock GetConnectionWithLock(string path)
		{
			try
			{
				if (connectionWithLock.IsNull())
				{
					var connstr = new SQLiteConnectionString(path, SQLiteOpenFlags.Create, false);
					connectionWithLock = new SQLite.SQLiteConnectionWithLock(connstr);
				}
				return connectionWithLock;
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Builds a fresh connection on every call, unlike the path overload.
		/// </summary>
		public SQLite.SQLiteAsyncConnection GetAsyncConnection()
		{
			return new SQLite.SQLiteAsyncConnection(config.DatabasePath);
		}

		/// <summary>
		/// Once a connection is cached, later calls return it whatever path they pass.
		/// </summary>
		public SQLite.SQLiteAsyncConnection GetAsyncConnection(string path)
		{
			if (connection.IsNull())
				connection = new SQLite.SQLiteAsyncConnection(path);
			return connection;
		}

	}
}
