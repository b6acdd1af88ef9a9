//   CriteriaExtension class
namespace JALVIREN.Framework.Common.Criteria
{
    /// <summary>
    /// Fluent builders: each call only wraps its operands in a new criteria object, and no
    /// predicate is merged until Predicate is read; for example a.And(b).Not() yields a NotCriteria
    /// over an AndCriteria(a, b).
    /// </summary>
    public static class CriteriaExtension
    {
        public static ICriteria<TEntity> And<TEntity>(this ICriteria<TEntity> first,
            ICriteria<TEntity> second)
        {
            return new AndCriteria<TEntity>(first, second);
        }
        public static ICriteria<TEntity> Or<TEntity>(this ICriteria<TEntity> first,
            ICriteria<TEntity> second)
        {
            return new OrCriteria<TEntity>(first, second);
        }
        public static ICriteria<TEntity> Not<TEntity>(this ICriteria<TEntity> criteria)
        {
            return new NotCriteria<TEntity>(criteria);
        }
    }
}
