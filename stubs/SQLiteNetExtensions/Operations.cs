// A stand-in for SQLiteNetExtensions, not the real library: the row operations are done by
// sqlite-net-pcl; related child objects are not followed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using SQLite;

namespace SQLiteNetExtensions.Extensions
{
    public static class WriteOperations
    {
        public static void InsertWithChildren(this SQLiteConnection conn, object element, bool recursive = false)
        {
            conn.Insert(element);
        }

        public static void UpdateWithChildren(this SQLiteConnection conn, object element)
        {
            conn.Update(element);
        }
    }

    public static class ReadOperations
    {
        /// <summary>The filter runs on the loaded objects, so it may call any method.</summary>
        public static List<T> GetAllWithChildren<T>(this SQLiteConnection conn, Expression<Func<T, bool>> filter = null, bool recursive = false) where T : new()
        {
            var all = conn.Table<T>().ToList();
            return filter == null ? all : all.Where(filter.Compile()).ToList();
        }

        public static T GetWithChildren<T>(this SQLiteConnection conn, object primaryKey, bool recursive = false) where T : new()
        {
            return conn.Get<T>(primaryKey);
        }
    }
}
