using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using System.Data.SqlClient;

namespace JALVIREN.BUS
{
    // KosmosContext
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.32.0.0")]
    public class KosmosContext : System.Data.Entity.DbContext, IKosmosContext
    {
        public DbSet<BdbProduct> BdbProducts { get; set; }
        public DbSet<BdbProductGroupDescr> BdbProductGroupDescrs { get; set; }
        public DbSet<BdbProductNameDefinition> BdbProductNameDefinitions { get; set; }
        public DbSet<BdbProductNameTranslation> BdbProductNameTranslations { get; set; }

        static KosmosContext()
        {
            Database.SetInitializer<KosmosContext>(null);
        }

        public KosmosContext()
            : base("Name=KosmosContext")
        {
        }

        public KosmosContext(string connectionString)
            : base(connectionString)
        {
        }

        public KosmosContext(string connectionString, System.Data.Entity.Infrastructure.DbCompiledModel model)
            : base(connectionString, model)
        {
        }

        public KosmosContext(System.Data.Common.DbConnection existingConnection, bool contextOwnsConnection)
            : base(existingConnection, contextOwnsConnection)
        {
        }

        public KosmosContext(System.Data.Common.DbConnection existingConnection, System.Data.Entity.Infrastructure.DbCompiledModel model, bool contextOwnsConnection)
            : base(existingConnection, model, contextOwnsConnection)
        {
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        public bool IsSqlParameterNull(SqlParameter param)
        {
            var sqlValue = param.SqlValue;
            var nullableValue = sqlValue as System.Data.SqlTypes.INullable;
            if (nullableValue != null)
                return nullableValue.IsNull;
            return (sqlValue == null || sqlValue == DBNull.Value);
        }

        protected override void OnModelCreating(System.Data.Entity.DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            modelBuilder.Configurations.Add(new BdbProductConfiguration());
            modelBuilder.Configurations.Add(new BdbProductGroupDescrConfiguration());
            modelBuilder.Configurations.Add(new BdbProductNameDefinitionConfiguration());
            modelBuilder.Configurations.Add(new BdbProductNameTranslationConfiguration());
        }

        public static DbModelBuilder CreateModel(DbModelBuilder modelBuilder, string schema)
        {
            modelBuilder.Configurations.Add(new BdbProductConfiguration(schema));
            modelBuilder.Configurations.Add(new BdbProductGroupDescrConfiguration(schema));
            modelBuilder.Configurations.Add(new BdbProductNameDefinitionConfiguration(schema));
            modelBuilder.Configurations.Add(new BdbProductNameTranslationConfiguration(schema));
            return modelBuilder;
        }

        DbChangeTracker IKosmosContext.ChangeTracker { get { return base.ChangeTracker; } }
        DbContextConfiguration IKosmosContext.Configuration { get { return base.Configuration; } }
        System.Data.Entity.Database IKosmosContext.Database { get { return base.Database; } }
        DbEntityEntry<TEntity> IKosmosContext.Entry<TEntity>(TEntity entity) { return base.Entry(entity); }
        DbEntityEntry IKosmosContext.Entry(object entity) { return base.Entry(entity); }
        System.Collections.Generic.IEnumerable<DbEntityValidationResult> IKosmosContext.GetValidationErrors() { return base.GetValidationErrors(); }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.32.0.0")]
    public class BdbProduct
    {
        public int ProdJalvirenNr { get; set; }
        public int ProdVMajor { get; set; }
        public int ProdVMinor { get; set; }
        public int DescId { get; set; }
        public int? StatId { get; set; }
        public bool? ProdConfidential { get; set; }
        public bool? ProdIsLocked { get; set; }
        public System.DateTime ProdIsCreated { get; set; }
        public System.DateTime? ProdIsUpdated { get; set; }
        public System.DateTime? ProdIsDeleted { get; set; }
        public int LastSequence { get; set; }
        public string LastUser { get; set; }
        public string ProdAdrClass { get; set; }
        public string ProdAdrUnoNr { get; set; }
        public string ProdCasNr { get; set; }
        public string ProdCatalogusNr { get; set; }
        public string ProdEcdinNr { get; set; }
        public string ProdEgNr { get; set; }
        public string ProdEinecsNr { get; set; }
        public string ProdElincsNr { get; set; }
        public string ProdEricardNr { get; set; }
        public string ProdInChI { get; set; }
        public string ProdFormula { get; set; }
        public string ProdGevaarsidentnr { get; set; }
        public string ProdNciNr { get; set; }
        public string ProdNfpa { get; set; }
        public string ProdNlpNr { get; set; }
        public string ProdReachRegrNr { get; set; }
        public string ProdRtecsNr { get; set; }
        public string ProdSmiles { get; set; }
        public string ProdUnoUnoNr { get; set; }


        // Reverse navigation
        public virtual System.Collections.Generic.ICollection<BdbProductNameDefinition> BdbProductNameDefinitions { get; set; }
        // Foreign keys
        public virtual BdbProductGroupDescr BdbProductGroupDescr { get; set; }

        public BdbProduct()
        {
            ProdVMajor = 0;
            ProdVMinor = 0;
            StatId = 0;
            ProdIsCreated = System.DateTime.Now;
            LastSequence = 0;
            LastUser = "suser_name()";
            BdbProductNameDefinitions = new System.Collections.Generic.List<BdbProductNameDefinition>();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.32.0.0")]
    public class BdbProductGroupDescr
    {
        public int DescId { get; set; }
        public string DescGroupdesc { get; set; }
        public bool? DescIsvirtual { get; set; }
        public bool? DescUniqueproduct { get; set; }
        public System.DateTime? DescIscreated { get; set; }
        public System.DateTime? DescIsupdated { get; set; }
        public System.DateTime? DescIsdeleted { get; set; }


        // Reverse navigation
        public virtual System.Collections.Generic.ICollection<BdbProduct> BdbProducts { get; set; }

        public BdbProductGroupDescr()
        {
            BdbProducts = new System.Collections.Generic.List<BdbProduct>();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.32.0.0")]
    public class BdbProductNameDefinition
    {
        public System.Guid PndId { get; set; }
        public int ProdJalvirenNr { get; set; }
        public int NtpeId { get; set; }
        public int? CustId { get; set; }
        public string NameName { get; set; }
        public string NameSearchName { get; set; }
        public bool PndLangDependent { get; set; }
        public System.DateTime PndIsCreated { get; set; }
        public System.DateTime? PndIsUpdated { get; set; }
        public string LastUser { get; set; }
        public int LastSequence { get; set; }


        // Reverse navigation
        public virtual System.Collections.Generic.ICollection<BdbProductNameTranslation> BdbProductNameTranslations { get; set; }

        // Foreign keys
        public virtual BdbProduct BdbProduct { get; set; }

        public BdbProductNameDefinition()
        {
            PndId = System.Guid.NewGuid();
            PndIsCreated = System.DateTime.Now;
            LastSequence = 0;
            BdbProductNameTranslations = new System.Collections.Generic.List<BdbProductNameTranslation>();
        }
    }
}
