/*
 * Matches an entity when either of two criteria holds; each read of Predicate merges both sides
 * through ExpressionExtension.Or onto the left side's parameter.
 */
using System;
using System.Linq.Expressions;
using JALVIREN.Framework.Common.Expressions;

//   OrCriteria class
namespace JALVIREN.Framework.Common.Criteria
{
    public class OrCriteria<TEntity>:CompositeCriteria<TEntity>
    {
        public OrCriteria(ICriteria<TEntity> leftSide, ICriteria<TEntity> rightSide)
            : base(leftSide, rightSide) { }
        public override Expression<Func<TEntity, bool>> Predicate
        {
            get
            {
                return _leftSide.Predicate.Or(_rightSide.Predicate);
            }
        }
    }
}
