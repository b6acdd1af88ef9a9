using System;
using System.Linq;
using System.Linq.Expressions;
using JALVIREN.Framework.Common.Data;
using System.Data.Entity;
using JALVIREN.Framework.Common.Criteria;
using JALVIREN.Framework.DataAccess.Criteria;
using EntityState = System.Data.Entity.EntityState;
using System.Data.Entity.Core.Objects;

namespace JALVIREN.Framework.DataAccess.EF
{
    /// <summary>
    /// Every method works on one context, so only this instance's SaveChanges writes the changes
    /// made here.
    /// </summary>
    public class GenericRepository<C> : IRepository, IDisposable where C : DbContext, new()
    {
        private C _dbContext;

        private bool _AlreadyDisposed = false;

        public GenericRepository(C context)
        {
            // The repository takes over the context: Dispose(true) disposes it, so a caller must
            // not keep using the context afterwards.
            _dbContext = context;
        }

        private GenericRepository()
        {
            Dispose(false);
        }

        #region Private Helper Methods
        private IQueryable<TEntity> GetBaseQuery<TEntity>(params Expression<Func<TEntity, object>>[] include) where TEntity : class
        {
            IQueryable<TEntity> query = _dbContext.Set<TEntity>();
            // A null include array adds no eager loading; each expression is applied in turn, so
            // one query may pull several related sets.
            if (include != null)
            {
                foreach (var includeProperty in include)
                {
                    //Eager load items specified in the include param
                    query = query.Include(includeProperty);
                }
            }

            return query;
        }
        #endregion

        #region Adding, deleting and updating entities
        /// <summary>
        /// Adds an object to the repository
        /// </summary>
        /// <typeparam name="TEntity">Type of object to add</typeparam>
        /// <param name="entity">object to add to the repository</param>
        public virtual void Add<TEntity>(TEntity entity) where TEntity : class
        {
            _dbContext.Set<TEntity>().Add(entity);
        }

        /// <summary>
        /// Updates an object in the repository
        /// </summary>
        /// <typeparam name="TEntity">Type of object to update</typeparam>
        /// <param name="entity">object to update in the respository</param>
        public virtual void Update<TEntity>(TEntity entity) where TEntity : class
        {
            // A detached entity is attached before its state changes, so an object built outside
            // this context can be updated without loading it first.
            if (_dbContext.Entry(entity).State == EntityState.Detached)
            {
                _dbContext.Set<TEntity>().Attach(entity);
            }

            // Modified marks every scalar property as changed, so SaveChanges writes all columns,
            // including ones the caller left at default values.
            _dbContext.Entry(entity).State = EntityState.Modified;
        }

        /// <summary>
        /// Removes an object from the repository
        /// </summary>
        /// <typeparam name="TEntity">Type of object to remove</typeparam>
        /// <param name="entity">object to remove from the respository</param>
        public virtual void Delete<TEntity>(TEntity entity) where TEntity : class
        {
            if (_dbContext.Entry(entity).State == EntityState.Detached)
            {
                _dbContext.Set<TEntity>().Attach(entity);
            }

            // Deleted removes the row on the next SaveChanges; this is a hard delete, not the
            // logical delete used by IsNotLogicalDeletedCriteria.
            _dbContext.Entry(entity).State = EntityState.Deleted;
        }

        /// <summary>
        /// Commits all changes in the context to the database
        /// </summary>
        /// <returns></returns>
        public virtual int SaveChanges()
        {
            return _dbContext.SaveChanges();
        }
        #endregion

        #region Querying objects
        /// <summary>
        /// Gets an IQueryable based on the Type passed in
        /// </summary>
        /// <typeparam name="TEntity">Type of object to get</typeparam>
        /// <param name="include">Any related navigation properties to eager load</param>
        /// <returns>IQueryable of object of TEntity</returns>

        public virtual IQueryable<TEntity> Get<TEntity>(params Expression<Func<TEntity, object>>[] include) where TEntity : class
        {
            // Returns a deferred query; nothing reaches the database until it is enumerated or
            // counted.
            return GetBaseQuery(include);
        }

        /// <summary>
        /// Will return an object that matches the Id passed in.  Will return null if not found.
        /// </summary>
        /// <typeparam name="TEntity">Type of object to return</typeparam>
        /// <param name="keys">Primary keys of object</param>
        /// <returns>Object of whose PK is pased in as a parameters</returns>
        public virtual TEntity GetById<TEntity>(params object[] keys) where TEntity : class
        {
            // Find checks entities already tracked before querying the store; keys follow the
            // model's key order, and null means no match.
            return _dbContext.Set<TEntity>().Find(keys);
        }

        public virtual int Count<TEntity>() where TEntity : class
        {
            // Counts every row of the set in the store, including rows marked as logically
            // deleted.
            return Get<TEntity>().Count();
        }

        /// <summary>
        /// Gets an IQueryable based on the Type passed in and filters the resultset based on the predicate (where clause)
        /// </summary>
        /// <typeparam name="TEntity">Type of object to get</typeparam>
        /// <param name="predicate">The WHERE clause of the query</param>
        /// <param name="include">Any related navigation properties to eager load</param>
        /// <returns>IQueryable of TEntity</returns>
        public virtual IQueryable<TEntity> Get<TEntity>(Expression<Func<TEntity, bool>> predicate, params Expression<Func<TEntity, object>>[] include)
        where TEntity : class
        {
            if (predicate != null)
            {
                // The predicate is wrapped in a criterion so both overloads share one filtering
                // path.
                return Get(new Criteria<TEntity>(predicate), include);
            }

            return Get(include);
        }

        public virtual int Count<TEntity>(Expression<Func<TEntity, bool>> predicate) where TEntity : class
        {
            return Get(predicate).Count();
        }

        public virtual IQueryable<TEntity> Get<TEntity>(ICriteria<TEntity> criteria, params Expression<Func<TEntity, object>>[] include) where TEntity : class
        {
            var query = GetBaseQuery(include);

            // A null criterion leaves the query unfiltered, matching the predicate overload.
            if (criteria != null)
            {
                query = query.Where(criteria.Predicate);
            }

            return query;
        }

        public virtual int Count<TEntity>(ICriteria<TEntity> criteria) where TEntity : class
        {
            return Get(criteria).Count();
        }
        #endregion

        /// <summary>
        /// Runs raw SQL on the underlying ObjectContext; the returned ObjectResult can be
        /// enumerated only once.
        /// </summary>
        public ObjectResult<TElement> ExecuteStoreQuery<TElement>(string commandText, params object[] parameters)
        {
            var result = ((global::System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext)
            .ObjectContext.ExecuteStoreQuery<TElement>(commandText, parameters);
            return result;
        }

        #region IDisposable Implementation


        /// <summary>
        /// Verifies if the object has been disposed already.
        /// If it has not been disposed, then cleans the resources.
        /// <param name="isDisposing">Identifies whether the object has been disposed.
        /// Object has been disposed if its value is true.</param>
        /// </summary>
        protected virtual void Dispose(bool isDisposing)
        {
            // check whether the object has been disposed already.
            if (_AlreadyDisposed)
            {
                // Repeated calls return here, so the context is disposed at most once.
                return;
            }
            else
            {
                // if the object has not been disposed, then free the resourced being used by the repository.
                if (isDisposing)
                {
                    //close the connections
                    _dbContext.Dispose();
                }
            }

            //specify that the object has been disposed.
            this._AlreadyDisposed = true;
        }
        /// <summary>
        /// The Garbage Collector cleans the resources occupied by this repository object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
