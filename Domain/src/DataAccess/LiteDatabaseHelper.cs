using Domain.Model;
using LiteDB;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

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
                    // One stream per file, handed in: LiteDB's own separate reading and writing
                    // streams fall out of step under Mono, and its checkpoint then fails
                    // ("ReadFull must read PAGE_SIZE bytes").
                    var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WelraNor");
                    _database = new LiteDatabase(Open(file + ".db"), null, Open(file + "-log.db"));
                    RegisterPretreatStack(_database.Mapper);
                }
                return _database;
            }
        }

        private static FileStream Open(string file)
        {
            return new FileStream(file, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);
        }

        /// <summary>
        /// LiteDB writes a Stack&lt;T&gt; but cannot read one back: the pretreat steps are kept as
        /// an array, oldest first, and pushed back in that order.
        /// </summary>
        private static void RegisterPretreatStack(BsonMapper mapper)
        {
            mapper.RegisterType<Stack<Pretreat>>(
                steps => new BsonArray(steps.Reverse().Select(x => (BsonValue)mapper.ToDocument(x))),
                value => new Stack<Pretreat>(value.AsArray.Select(x => mapper.ToObject<Pretreat>(x.AsDocument))));
        }
    }
}
