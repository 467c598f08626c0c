/*
 * Storage contract for ProbeFunction records, supporting add, update, delete by Id, listing, and
 * lookups or existence checks driven by a predicate expression.
 */
using Domain.Model;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Domain.DataAccess
{
    public interface IProbeFunctionDao
    {
        void Update(ProbeFunction value);
        void Add(ProbeFunction value);
        IEnumerable<ProbeFunction> GetAll();
        IEnumerable<ProbeFunction> GetFunctions(Expression <Func<ProbeFunction, bool>> query =null);
        void Delete(string Id);
        bool Exist(Expression <Func<ProbeFunction, bool>> query);
    }
}
