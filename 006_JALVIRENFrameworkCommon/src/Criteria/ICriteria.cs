using System;
using System.Linq.Expressions;

//   ICriteria interface
namespace JALVIREN.Framework.Common.Criteria
{
    /// <summary>
    /// Is the general interface to build criteria. It contains the assembled predicate.
    /// </summary>
    /// <typeparam name="TEntity"></typeparam>
    public interface ICriteria<TEntity>
    {
        /// <summary>
        /// Composed criteria rebuild this expression on every read rather than caching it.
        /// </summary>
        Expression<Func<TEntity, bool>> Predicate { get; }
    }
}
