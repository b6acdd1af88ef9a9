/*
 * Describes an Entity Framework context as an interface: four product entity sets plus the same
 * save, change-tracking, entry, validation and set members that DbContext declares, so a DbContext
 * subclass can implement it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Data.Entity;

namespace JALVIREN.BUS
{
    public interface IKosmosContext : IDisposable
    {
        DbSet<BdbProduct> BdbProducts { get; set; }
        DbSet<BdbProductGroupDescr> BdbProductGroupDescrs { get; set; }
        DbSet<BdbProductNameDefinition> BdbProductNameDefinitions { get; set; }
        DbSet<BdbProductNameTranslation> BdbProductNameTranslations { get; set; }

        /// <summary>
        /// Edits made through the sets or through Entry stay pending until one of the three save
        /// methods runs, and each of them returns the number of state entries written.
        /// </summary>
        int SaveChanges();
        Task<int> SaveChangesAsync();
        Task<int> SaveChangesAsync(System.Threading.CancellationToken cancellationToken);


        System.Data.Entity.Infrastructure.DbChangeTracker ChangeTracker { get; }
        System.Data.Entity.Infrastructure.DbContextConfiguration Configuration { get; }

        System.Data.Entity.Database Database { get; }

        System.Data.Entity.Infrastructure.DbEntityEntry<TEntity> Entry<TEntity>(TEntity entity) where TEntity : class;

        System.Data.Entity.Infrastructure.DbEntityEntry Entry(object entity);

        IEnumerable<System.Data.Entity.Validation.DbEntityValidationResult> GetValidationErrors();

        System.Data.Entity.DbSet Set(Type entityType);

        System.Data.Entity.DbSet<TEntity> Set<TEntity>() where TEntity : class;

        string ToString();
    }

}
