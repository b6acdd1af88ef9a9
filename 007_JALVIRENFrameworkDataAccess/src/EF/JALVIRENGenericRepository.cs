/*
 * Wraps GenericRepository so that reads skip entities whose ILogicalDelete IsDeleted value is set.
 * The Get and Count overloads lead into the criteria overloads, where CombineCriteria adds the
 * not-logically-deleted criteria before calling the base repository. GetById instead checks the
 * single entity it loads. Types that do not implement the logical delete interface pass through
 * with their criteria unchanged.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using JALVIREN.Framework.Common.Criteria;
using JALVIREN.Framework.Common.Data;

namespace JALVIREN.Framework.DataAccess.EF
{
    public class JALVIRENGenericRepository<C> : GenericRepository<C>
        where C : System.Data.Entity.DbContext, new()
    {
        public JALVIRENGenericRepository(C context)
            : base(context)
        {
        }

        // logically deleted entities are not returned
        public override TEntity GetById<TEntity>(params object[] keys)
        {

            TEntity entity = base.GetById<TEntity>(keys);

            ILogicalDelete deleted = entity as ILogicalDelete; 

            // An entity counts as deleted once IsDeleted holds any value; a null lookup result
            // falls through and is returned as null.
            if (deleted != null && deleted.IsDeleted.HasValue) return default(TEntity);

            return entity;

        }

        public override IQueryable<TEntity> Get<TEntity>(params Expression<Func<TEntity, object>>[] include)
        {
            // Passing null criteria, rather than calling the base, keeps the logical-delete filter
            // on parameterless queries.
            return Get<TEntity>((ICriteria<TEntity>)null, include);
        }

        public override int Count<TEntity>()
        {
            return Count<TEntity>((ICriteria<TEntity>)null);
        }

        public override IQueryable<TEntity> Get<TEntity>(Expression<Func<TEntity, bool>> predicate, params Expression<Func<TEntity, object>>[] include)
        {
            if (predicate == null) return Get<TEntity>();

            return Get<TEntity>(new Criteria<TEntity>(predicate), include);
        }

        public override int Count<TEntity>(Expression<Func<TEntity, bool>> predicate)
        {
            if (predicate == null) return Count<TEntity>();

            return Count<TEntity>(new Criteria<TEntity>(predicate));
        }

        public override IQueryable<TEntity> Get<TEntity>(ICriteria<TEntity> criteria, params Expression<Func<TEntity, object>>[] include)
        {
            return base.Get<TEntity>(CombineCriteria<TEntity>(criteria), include);
        }

        public override int Count<TEntity>(ICriteria<TEntity> criteria)
        {
            return base.Count<TEntity>(CombineCriteria<TEntity>(criteria));
        }

        private ICriteria<TEntity> CombineCriteria<TEntity>(ICriteria<TEntity> criteria)
        {
            if (Criteria.IsNotLogicalDeletedCriteria<TEntity>.ImplementsLogicalDeleteInterface)
            {
               
                ICriteria<TEntity> ldCriteria = new Criteria.IsNotLogicalDeletedCriteria<TEntity>();
                // Example: Get<T>() for a type with logical delete reaches here with null criteria
                // and queries with only the not-deleted filter, while a caller's predicate p
                // becomes p AND not-deleted.
                if (criteria == null) return ldCriteria;
                return criteria.And<TEntity>(ldCriteria);
            }
            else
            {
                return criteria; 
            }

        }
    }
}
