/*
 * Owns one SQLite connection at the factory's database path and manages the schema for the types
 * in persistedEntities. EnsureCorrectStartup creates missing tables, Reset drops and then
 * recreates them, and RemoveAllData only drops them. LoadAppData and RefreshControlData finish
 * without doing any work. The connection calls run synchronously and are wrapped in completed
 * tasks.
 */
using Lanvozo.Domain.Entities;
using teldetor.Services;
using SQLite;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Lanvozo.Services.Database
{
    [ExcludeFromCodeCoverage]
    public class DatabaseService : IDatabaseService
    {
        /// <summary>
        /// EnsureDbTables creates a table for each type listed here, while DropAllTables names
        /// RegisteredDevice directly, so the two must be changed together.
        /// </summary>
        private static readonly Type[] persistedEntities =
        {
            typeof(RegisteredDevice)
        };
        private readonly SQLiteConnection db;
        private readonly IServiceFactory factory;

        public DatabaseService(IServiceFactory factory)
        {
            this.factory = factory;
            db = new SQLiteConnection(factory.DatabasePath, storeDateTimeAsTicks: true);
        }

        public Task DropAllTables()
        {
            db.DropTable<RegisteredDevice>();
            return Task.FromResult(true);
        }

        public async Task EnsureCorrectStartup()
        {
            await EnsureDbTables();
        }

        private Task EnsureDbTables()
        {
            try
            {
                foreach (Type persistedEntity in persistedEntities)
                {
                    // CreateTable keeps an existing table and its rows, so running this on every
                    // startup can be repeated.
                    db.CreateTable(persistedEntity, CreateFlags.AutoIncPK);
                }
                return Task.FromResult(true);
            }
            catch (Exception ex)
            {
                // The error is logged and swallowed, and callers awaiting the plain Task never see
                // the false result.
                factory.Loger.LogException("EnsureDbTablesException", ex, true);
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

        public async Task Reset(object context)
        {
            // The order matters: the tables are dropped first and then recreated empty.
            await RemoveAllData();
            await EnsureDbTables();
        }
    }
}
