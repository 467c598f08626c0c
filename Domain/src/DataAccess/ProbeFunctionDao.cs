/*
 * Stores probe functions in the LiteDB collection "probefunction" and reads them back as lists,
 * either all of them or those matching a LINQ expression that LiteDB evaluates.
 */
using Domain.Model;
using LiteDB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Domain.DataAccess
{
    public class ProbeFunctionDao : IProbeFunctionDao
    {
        private readonly ILiteCollection<ProbeFunction> _collection;

        public ProbeFunctionDao(LiteDatabase db)
        {
            _collection = db.GetCollection<ProbeFunction>("probefunction");
        }

        public void Add(ProbeFunction value)
        {
            _collection.Insert(value);
        }

        public void Update(ProbeFunction value)
        {
            _collection.Update(value);
        }

        public void Delete(string Id)
        {
            _collection.Delete(Id);
        }

        public IEnumerable<ProbeFunction> GetAll()
        {
            // ToList runs the query at once, so callers get a finished list rather than a lazy
            // cursor.
            return _collection.FindAll().ToList();
        }

        /// <summary>
        /// A null query returns every function.
        /// </summary>
        public IEnumerable<ProbeFunction> GetFunctions(Expression<Func<ProbeFunction, bool>> query = null)
        {
            return query == null ? GetAll() : _collection.Find(query).ToList();
        }

        public bool Exist(Expression<Func<ProbeFunction, bool>> query)
        {
            // Asks LiteDB whether any document matches without returning the documents.
            return _collection.Exists(query);
        }
    }
}
