using System;

namespace JALVIREN.BUS
{
    // bdb_ProductNameTranslations
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.32.0.0")]
    public class BdbProductNameTranslation
    {
        public System.Guid PntId { get; set; } // pnt_id (Primary key)
        public System.Guid PndId { get; set; } // pnd_id
        public int LangId { get; set; } // lang_id
        public string NameName { get; set; } // name_Name
        public string NameSearchName { get; set; } // name_SearchName
        public System.DateTime PntIsCreated { get; set; } // pnt_isCreated
        public System.Nullable<System.DateTime> PntIsUpdated { get; set; } // pnt_isUpdated
        public string LastUser { get; set; } // last_user
        public int LastSequence { get; set; } // last_sequence

        // Foreign keys
        public virtual BdbProductNameDefinition BdbProductNameDefinition { get; set; } // FK_bdb_ProductNameTranslations_bdb_ProductNameDefinition

        public BdbProductNameTranslation()
        {
            PntId = System.Guid.NewGuid();
            PntIsCreated = System.DateTime.Now;
            LastSequence = 0;
        }
    }

    // bdb_Products
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.32.0.0")]
    public class BdbProductConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<BdbProduct>
    {
        public BdbProductConfiguration()
            : this("dbo")
        {
        }

        public BdbProductConfiguration(string schema)
        {
            ToTable("bdb_Products", schema);
            HasKey(x => x.ProdJalvirenNr);

            Property(x => x.ProdJalvirenNr).HasColumnName("prod_jalvirenNr").HasColumnType("int").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.ProdVMajor).HasColumnName("prod_vMajor").HasColumnType("int").IsRequired();
            Property(x => x.ProdVMinor).HasColumnName("prod_vMinor").HasColumnType("int").IsRequired();
            Property(x => x.DescId).HasColumnName("desc_id").HasColumnType("int").IsRequired();
            Property(x => x.StatId).HasColumnName("stat_id").HasColumnType("int").IsOptional();
            Property(x => x.ProdConfidential).HasColumnName("prod_Confidential").HasColumnType("bit").IsOptional();
            Property(x => x.ProdIsLocked).HasColumnName("prod_isLocked").HasColumnType("bit").IsOptional();
            Property(x => x.ProdIsCreated).HasColumnName("prod_isCreated").HasColumnType("datetime").IsRequired();
            Property(x => x.ProdIsUpdated).HasColumnName("prod_isUpdated").HasColumnType("datetime").IsOptional();
            Property(x => x.ProdIsDeleted).HasColumnName("prod_isDeleted").HasColumnType("datetime").IsOptional();
            Property(x => x.LastSequence).HasColumnName("last_sequence").HasColumnType("int").IsRequired();
            Property(x => x.LastUser).HasColumnName("last_user").HasColumnType("varchar").IsRequired().IsUnicode(false).HasMaxLength(50);
            Property(x => x.ProdAdrClass).HasColumnName("prod_adr_class").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(10);
            Property(x => x.ProdAdrUnoNr).HasColumnName("prod_adr_unoNr").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(5);
            Property(x => x.ProdCasNr).HasColumnName("prod_casNr").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(12);
            Property(x => x.ProdCatalogusNr).HasColumnName("prod_catalogusNr").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(12);
            Property(x => x.ProdEcdinNr).HasColumnName("prod_ecdinNr").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(15);
            Property(x => x.ProdEgNr).HasColumnName("prod_egNr").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(12);
            Property(x => x.ProdEinecsNr).HasColumnName("prod_einecsNr").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(9);
            Property(x => x.ProdElincsNr).HasColumnName("prod_elincsNr").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(9);
            Property(x => x.ProdEricardNr).HasColumnName("prod_ericardNr").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(15);
            Property(x => x.ProdInChI).HasColumnName("prod_inChI").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(330);
            Property(x => x.ProdFormula).HasColumnName("prod_formula").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(256);
            Property(x => x.ProdGevaarsidentnr).HasColumnName("prod_gevaarsidentnr").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(5);
            Property(x => x.ProdNciNr).HasColumnName("prod_nciNr").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(15);
            Property(x => x.ProdNfpa).HasColumnName("prod_nfpa").HasColumnType("nvarchar").IsOptional().HasMaxLength(30);
            Property(x => x.ProdNlpNr).HasColumnName("prod_nlpNr").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(9);
            Property(x => x.ProdReachRegrNr).HasColumnName("prod_reachRegrNr").HasColumnType("nvarchar").IsOptional().HasMaxLength(100);
            Property(x => x.ProdRtecsNr).HasColumnName("prod_rtecsNr").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(9);
            Property(x => x.ProdSmiles).HasColumnName("prod_smiles").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(330);
            Property(x => x.ProdUnoUnoNr).HasColumnName("prod_uno_unoNr").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(5);

            // Foreign keys
            HasRequired(a => a.BdbProductGroupDescr).WithMany(b => b.BdbProducts).HasForeignKey(c => c.DescId).WillCascadeOnDelete(false); // FK_bdb_Products_bdb_ProductGroupDescr
        }
    }

    // bdb_ProductGroupDescr
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.32.0.0")]
    public class BdbProductGroupDescrConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<BdbProductGroupDescr>
    {
        public BdbProductGroupDescrConfiguration()
            : this("dbo")
        {
        }

        public BdbProductGroupDescrConfiguration(string schema)
        {
            ToTable("bdb_ProductGroupDescr", schema);
            HasKey(x => x.DescId);

            Property(x => x.DescId).HasColumnName("desc_id").HasColumnType("int").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.DescGroupdesc).HasColumnName("desc_groupdesc").HasColumnType("varchar").IsRequired().IsUnicode(false).HasMaxLength(255);
            Property(x => x.DescIsvirtual).HasColumnName("desc_isvirtual").HasColumnType("bit").IsOptional();
            Property(x => x.DescUniqueproduct).HasColumnName("desc_uniqueproduct").HasColumnType("bit").IsOptional();
            Property(x => x.DescIscreated).HasColumnName("desc_iscreated").HasColumnType("datetime").IsOptional();
            Property(x => x.DescIsupdated).HasColumnName("desc_isupdated").HasColumnType("datetime").IsOptional();
            Property(x => x.DescIsdeleted).HasColumnName("desc_isdeleted").HasColumnType("datetime").IsOptional();
        }
    }

    // bdb_ProductNameDefinition
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.32.0.0")]
    public class BdbProductNameDefinitionConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<BdbProductNameDefinition>
    {
        public BdbProductNameDefinitionConfiguration()
            : this("dbo")
        {
        }

        public BdbProductNameDefinitionConfiguration(string schema)
        {
            ToTable("bdb_ProductNameDefinition", schema);
            HasKey(x => x.PndId);

            Property(x => x.PndId).HasColumnName("pnd_id").HasColumnType("uniqueidentifier").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.ProdJalvirenNr).HasColumnName("prod_jalvirenNr").HasColumnType("int").IsRequired();
            Property(x => x.NtpeId).HasColumnName("ntpe_id").HasColumnType("int").IsRequired();
            Property(x => x.CustId).HasColumnName("cust_id").HasColumnType("int").IsOptional();
            Property(x => x.NameName).HasColumnName("name_Name").HasColumnType("nvarchar").IsRequired().HasMaxLength(4000);
            Property(x => x.NameSearchName).HasColumnName("name_SearchName").HasColumnType("nvarchar").IsRequired().HasMaxLength(4000);
            Property(x => x.PndLangDependent).HasColumnName("pnd_LangDependent").HasColumnType("bit").IsRequired();
            Property(x => x.PndIsCreated).HasColumnName("pnd_isCreated").HasColumnType("datetime").IsRequired();
            Property(x => x.PndIsUpdated).HasColumnName("pnd_isUpdated").HasColumnType("datetime").IsOptional();
            Property(x => x.LastUser).HasColumnName("last_user").HasColumnType("varchar").IsRequired().IsUnicode(false).HasMaxLength(50);
            Property(x => x.LastSequence).HasColumnName("last_sequence").HasColumnType("int").IsRequired();

            // Foreign keys
            HasRequired(a => a.BdbProduct).WithMany(b => b.BdbProductNameDefinitions).HasForeignKey(c => c.ProdJalvirenNr).WillCascadeOnDelete(false); // FK_bdb_ProductNameDefinition_bdb_Products
        }
    }

    // bdb_ProductNameTranslations
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.32.0.0")]
    public class BdbProductNameTranslationConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<BdbProductNameTranslation>
    {
        public BdbProductNameTranslationConfiguration()
            : this("dbo")
        {
        }

        public BdbProductNameTranslationConfiguration(string schema)
        {
            ToTable("bdb_ProductNameTranslations", schema);
            HasKey(x => x.PntId);

            Property(x => x.PntId).HasColumnName("pnt_id").HasColumnType("uniqueidentifier").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.PndId).HasColumnName("pnd_id").HasColumnType("uniqueidentifier").IsRequired();
            Property(x => x.LangId).HasColumnName("lang_id").HasColumnType("int").IsRequired();
            Property(x => x.NameName).HasColumnName("name_Name").HasColumnType("nvarchar").IsRequired().HasMaxLength(4000);
            Property(x => x.NameSearchName).HasColumnName("name_SearchName").HasColumnType("nvarchar").IsRequired().HasMaxLength(4000);
            Property(x => x.PntIsCreated).HasColumnName("pnt_isCreated").HasColumnType("datetime").IsRequired();
            Property(x => x.PntIsUpdated).HasColumnName("pnt_isUpdated").HasColumnType("datetime").IsOptional();
            Property(x => x.LastUser).HasColumnName("last_user").HasColumnType("varchar").IsRequired().IsUnicode(false).HasMaxLength(50);
            Property(x => x.LastSequence).HasColumnName("last_sequence").HasColumnType("int").IsRequired();

            // Foreign keys
            HasRequired(a => a.BdbProductNameDefinition).WithMany(b => b.BdbProductNameTranslations).HasForeignKey(c => c.PndId).WillCascadeOnDelete(false); // FK_bdb_ProductNameTranslations_bdb_ProductNameDefinition
        }
    }
}
