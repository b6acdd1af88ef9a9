/*
 * Negates a wrapped criteria: each read of Predicate takes the inner predicate and wraps its body
 * in a Not node under the same parameter.
 */
using System;
using System.Linq.Expressions;
using JALVIREN.Framework.Common.Expressions;

//   NotCriteria class
namespace JALVIREN.Framework.Common.Criteria
{
    public class NotCriteria<TEntity>:ICriteria<TEntity>
    {
        protected readonly ICriteria<TEntity> _criteria;
        public Expression<Func<TEntity, bool>> Predicate
        {
            get { return _criteria.Predicate.Not(); }
        }

        public NotCriteria(ICriteria<TEntity> criteria)
        {
            _criteria = criteria;
        }
    }
}
