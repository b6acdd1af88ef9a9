/*
 * Base for two-sided criteria: it keeps both operands given at construction, and each subclass
 * decides in Predicate how their predicates are merged.
 */
using System;
using System.Linq.Expressions;

//   CompositeCriteria class
namespace JALVIREN.Framework.Common.Criteria
{
    public abstract class CompositeCriteria<TEntity>:ICriteria<TEntity>
    {
        protected readonly ICriteria<TEntity> _leftSide;
        protected readonly ICriteria<TEntity> _rightSide;

        /// <summary>
        /// Neither side is checked for null, so a null operand only fails once a subclass reads its
        /// Predicate.
        /// </summary>
        public CompositeCriteria(ICriteria<TEntity> leftSide, ICriteria<TEntity> rightSide)
        {
            _leftSide = leftSide;
            _rightSide = rightSide;
        }
        public abstract Expression<Func<TEntity, bool>> Predicate { get; }
        
    }
}
