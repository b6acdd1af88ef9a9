/*
 * Leaf criteria that wraps a ready-made predicate expression and returns that same instance on
 * every read.
 */
using System;
using System.Linq.Expressions;

//   Criteria class
namespace  JALVIREN.Framework.Common.Criteria{
  public class Criteria<TEntity>:ICriteria<TEntity>
  {
      private Expression<Func<TEntity, bool>> _predicate;

    public Criteria(Expression<Func<TEntity, bool>> predicate)
    {
      _predicate = predicate;
    }
    public Expression<Func<TEntity, bool>> Predicate
    {
      get { return _predicate; }
    }
  }
}
