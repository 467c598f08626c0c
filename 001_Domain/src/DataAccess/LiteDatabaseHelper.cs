using LiteDB;
using System;
using System.IO;

namespace Domain.DataAccess
{
    /// <summary>
    /// The one LiteDatabase of the process, in a file beside the program.
    /// </summary>
    public static class LiteDatabaseHelper
    {
        private static readonly object S_LOCKPAD = new object();
        private static LiteDatabase _database;

        public static LiteDatabase GetLiteDatabase()
        {
            lock (S_LOCKPAD)
            {
                if (_database == null)
                {
                    var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WelraNor.db");
                    _database = new LiteDatabase(new ConnectionString { Filename = file, Connection = ConnectionType.Shared });
                }
                return _database;
            }
        }
    }
}
