/*
 * Builds a query predicate that keeps only entities whose IsDeleted member is null. It does this
 * only when TEntity implements ILogicalDelete; for every other type it returns an always-true
 * predicate, so the criteria can be applied to any entity type.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using JALVIREN.Framework.Common.Criteria;
using JALVIREN.Framework.Common.Data;

namespace JALVIREN.Framework.DataAccess.Criteria
{
    public class IsNotLogicalDeletedCriteria<TEntity> : ICriteria<TEntity>
    {
        public Expression<Func<TEntity, bool>> Predicate
        {
            get
            {
                if (ImplementsLogicalDeleteInterface) return CreateExpression();
                else return t => true;
            }
        }

        public static bool ImplementsLogicalDeleteInterface
        {
            get
            {
                var type = typeof(TEntity);
                // GetInterfaces also lists inherited interfaces, so ILogicalDelete declared on a
                // base class still counts.
                return type.GetInterfaces().Any(t => t == typeof(ILogicalDelete));
            }
        }

        private Expression<Func<TEntity, bool>> CreateExpression()
        {
            var parameter = Expression.Parameter(typeof(TEntity), "t");
            // Throws if TEntity has no IsDeleted member, so this runs only after the interface
            // check.
            var left = Expression.PropertyOrField(parameter, "IsDeleted");
            var body = Expression.Equal(left, Expression.Constant(null));
            return Expression.Lambda<Func<TEntity, bool>>(body, parameter);
        }
    }
}
