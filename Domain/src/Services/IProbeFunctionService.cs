/*
 * Service over ProbeFunction records. Add and update return a bool with a string. It also supports
 * deleting by Id, listing or filtering by predicate, testing existence and fetching the
 * fluorescence-quenching function.
 */
using Domain.Model;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Domain.Services
{
    public interface IProbeFunctionService
    {
        Tuple<bool, string> Add(ProbeFunction value);

        Tuple<bool, string> Update(ProbeFunction value);

        void Delete(string Id);

        IEnumerable<ProbeFunction> GetAll();

        IEnumerable<ProbeFunction> GetFunctions(Expression <Func<ProbeFunction, bool>> query = null);

        ProbeFunction GetFluorescenceQuenching();

        bool Exist(Expression<Func<ProbeFunction, bool>> query);
    }
}
