/*
 * Declares a data access contract over entity classes: adding, updating and deleting entities,
 * saving, and reading them as IQueryable results or counts. Reads take a list of include
 * expressions and can also take a predicate or an ICriteria filter. Single lookups take keys, and
 * raw store queries take command text.
 */
using System;
using System.Linq;

using System.Data.Common;
using System.Data.Entity;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;

using JALVIREN.Framework.Common.Criteria;

namespace JALVIREN.Framework.DataAccess
{
    public interface IRepository : IDisposable
    {
        void Add<TEntity>(TEntity entity) where TEntity : class;
        void Update<TEntity>(TEntity entity) where TEntity : class;
        void Delete<TEntity>(TEntity entity) where TEntity : class;

        // the number of records saved
        int SaveChanges();

        IQueryable<TEntity> Get<TEntity>(params Expression<Func<TEntity, object>>[] include) where TEntity : class;
        TEntity GetById<TEntity>(params object[] keys) where TEntity : class;
        int Count<TEntity>() where TEntity : class;
        IQueryable<TEntity> Get<TEntity>(Expression<Func<TEntity, bool>> predicate, params Expression<Func<TEntity, object>>[] include) where TEntity : class;
        int Count<TEntity>(Expression<Func<TEntity, bool>> predicate) where TEntity : class;
        /// <summary>
        /// In the generic EF repository, the other Get and Count overloads route through the
        /// criteria versions, which add the logical delete filter.
        /// </summary>
        IQueryable<TEntity> Get<TEntity>(ICriteria<TEntity> criteria, params Expression<Func<TEntity, object>>[] include) where TEntity : class;
        int Count<TEntity>(ICriteria<TEntity> criteria) where TEntity : class;

        // executes a store query - this will not handshake with the entity framework
        System.Data.Entity.Core.Objects.ObjectResult<TElement> ExecuteStoreQuery<TElement>(string commandText, params object[] parameters);
    }
}
