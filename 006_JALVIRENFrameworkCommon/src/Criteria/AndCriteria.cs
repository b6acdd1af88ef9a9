/*
 * Combines two criteria so that an entity matches only when both predicates hold; each read of
 * Predicate rebuilds the merged expression through ExpressionExtension.And.
 */
using System;
using System.Linq.Expressions;
using JALVIREN.Framework.Common.Expressions;

//   AndCriteria class
namespace JALVIREN.Framework.Common.Criteria
{
    public class AndCriteria<TEntity>:CompositeCriteria<TEntity>
    {
        public AndCriteria(ICriteria<TEntity> leftSide, ICriteria<TEntity> rightSide) 
            : base(leftSide, rightSide) { }
        public override Expression<Func<TEntity, bool>> Predicate
        {
            get
            {
                return _leftSide.Predicate.And(_rightSide.Predicate);
            }
        }
    }
}
