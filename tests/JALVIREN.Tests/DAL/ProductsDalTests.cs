/*
 * Checks the product search, value, sentence, language, form-section and file-type readers against
 * fixed seed rows, so each expected number or text below is tied to those rows and changes with
 * them. Searches go through ProductSearcher with a one-row criteria set built by Criterion. Tests
 * that read names or shown fields first set the language on the shared InterfaceBlock.Current,
 * which stays set for later tests in the process. Results are sorted or joined into strings before
 * comparing, so the asserts check content and, where no sort is applied, the readers' own order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using JALVIREN.Enterprise.DAL;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Products;
using JALVIREN.Products.DAL.Products;
using JALVIREN.Products.DAL.Products.Production;
using JALVIREN.Products.DAL.Values;
using JALVIREN.Products.DataSets.Products;
using JALVIREN.Products.DataSets.Values;
using Xunit;

namespace JALVIREN.Tests.DAL
{
    /// <summary>
    /// 004's product, value, sentence and language readers on the seed rows of database/040_products.sql
    /// and 030_translation.sql, through the SQLite stand-in for SQL Server (App.config: MainDB).
    /// </summary>
    public class ProductsDalTests
    {
        /// <summary>
        /// Search entity ids written into se_ID of the criterion row; each test pairs one with a
        /// matching search: the number entity with prod_bignr, the name entity with a name search
        /// and the CAS entity with prod_casNr.
        /// </summary>
        private static readonly Guid NumberEntity = new Guid("5e000000-0000-4000-8000-000000000005");
        private static readonly Guid NameEntity = new Guid("5e000000-0000-4000-8000-000000000006");
        private static readonly Guid CasNumberEntity = new Guid("5e000000-0000-4000-8000-000000000007");

        /// <summary>
        /// Builds a fresh criteria set holding exactly one row, so criteria never pile up between
        /// calls; every column comes from the arguments, with the entity id going to se_ID.
        /// </summary>
        private static tdsProductSearchCriteria Criterion(int type, string field, string op, string value, string dataType, Guid entity)
        {
            tdsProductSearchCriteria criteria = new tdsProductSearchCriteria();
            tdsProductSearchCriteria.tblCriteriaRow row = criteria.tblCriteria.NewtblCriteriaRow();
            row.Criteria_Type = type;
            // A null field is not assigned and the column stays DBNull, as the name search below
            // names no entity field.
            if (field != null) row.Criteria_EntityField = field;
            row.Criteria_Operator = op;
            row.Criteria_SearchValue = value;
            row.Criteria_DataType = dataType;
            row.se_ID = entity;
            // The row is created by the table but belongs to it only once added here; without this
            // the searcher would get an empty set.
            criteria.tblCriteria.AddtblCriteriaRow(row);
            return criteria;
        }

        [Fact]
        public void ProductSearcherFindsProductsByNameStart()
        {
            // The search runs under interface language 2, the language of the translated names
            // expected; the setting stays on the shared InterfaceBlock.Current after the test.
            InterfaceBlock.Current.LanguageID = 2;
            // "acet" becomes the search name ACET%: a translated name (1001) and a language-independent
            // definition name (1003) match; the virtual product 3001 and the rank-2 synonym do not count.
            DataSet result = new ProductSearcher().ListProductsWithInfoFieldsBySearchCriteria(
                Criterion((int)Products.Search.CriteriaType.Name, null, "LIKE%", "acet", "String", NameEntity));

            // Each row becomes "number name" with no sort applied, so the assert also pins the
            // searcher returning 1001 before 1003.
            var rows = result.Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["prod_bignr"]) + " " + r["prod_name"]).ToList();
            Assert.Equal(new[] { "1001 Acetic acid", "1003 Acetone" }, rows);
        }

        [Fact]
        public void ProductSearcherFindsProductByNumber()
        {
            InterfaceBlock.Current.LanguageID = 2;
            // An equality on the product-number field, with the number passed as text and Int32 as
            // its data type; it matches product 1002 alone.
            DataSet result = new ProductSearcher().ListProductsWithInfoFieldsBySearchCriteria(
                Criterion((int)Products.Search.CriteriaType.ProductField, "prod_bignr", "=", "1002", "Int32", NumberEntity));

            // Assert.Single fails unless exactly one row came back, then hands over that row.
            DataRow row = Assert.Single(result.Tables[0].Rows.Cast<DataRow>());
            Assert.Equal(1002, Convert.ToInt32(row["prod_bignr"]));
            Assert.Equal("Ethanol", row["prod_name"]);
        }

        [Fact]
        public void PropertyInfoFieldShowsTheValueOfTheProductFound()
        {
            InterfaceBlock.Current.LanguageID = 2;
            // The CAS number entity shows the boiling point (database/080_product_selection.sql): 1002's is 78.4.
            DataSet result = new ProductSearcher().ListProductsWithInfoFieldsBySearchCriteria(
                Criterion((int)Products.Search.CriteriaType.ProductField, "prod_casNr", "=", "64-17-5", "String", CasNumberEntity));

            DataRow row = Assert.Single(result.Tables[0].Rows.Cast<DataRow>());
            // Number and shown value are joined as text, so the value's text form 78.4 is checked
            // too.
            Assert.Equal("1002 78.4", Convert.ToInt32(row["prod_bignr"]) + " " + row["1_120"]);
        }

        [Fact]
        public void ValuesOfAPropertyComeInDisplayOrderWithoutDeletedOnes()
        {
            // Values of property 120 for product 1001, in the reader's own order, which the
            // asserts below pin.
            var values = bdb_Values.ListValuesByPropertyIdProductNumber(120, 1001).bdb_Values.ToList();

            // Ids 2 then 1 show that display order, not id order, decides the sequence; the
            // decimals line up with them as 117.9 and 118.1.
            Assert.Equal(new[] { 2, 1 }, values.Select(v => v.val_id));
            Assert.Equal(new[] { "117.9", "118.1" }, values.Select(v => v.val_decimal));
            // a value never updated reports its creation time as update time
            Assert.Equal(new DateTime(2019, 2, 2, 10, 0, 0), values[1].val_IsUpdated);
            // values[0] is id 2, the value updated later; values[1] is id 1, whose update time
            // equals its creation time.
            Assert.Equal(new DateTime(2020, 6, 1, 12, 0, 0), values[0].val_IsUpdated);
        }

        [Fact]
        public void ValuesAreFoundBySentence()
        {
            // With the sentence data type the value is the sentence id as text: 42 is the sentence
            // read as fluessig in the German sentence test below.
            var values = bdb_Values.ListValuesByPropertyIdByDtyp_IdByValue(2425, (int)EnumDataTypes.SENTENCE, "42").bdb_Values;

            // Sorted before comparing, because both products hold sentence 42 and the reader's
            // order is not what is tested.
            Assert.Equal(new[] { 1001, 1002 }, values.Select(v => v.prod_bignr).OrderBy(n => n));
            // A value that is not a sentence id, such as liquid, ends in TechnicalException rather
            // than in an empty result.
            Assert.Throws<TechnicalException>(() => bdb_Values.ListValuesByPropertyIdByDtyp_IdByValue(2425, (int)EnumDataTypes.SENTENCE, "liquid"));
        }

        [Fact]
        public void SentencesOfAGroupInALanguage()
        {
            // Sentences of group 1 with language 3 and no description filter, sorted by id since
            // the reader's order is not asserted.
            var sentences = bdb_Sentences.ListSentencesByDescriptionAndSentenceGroupId(3, null, new List<int> { 1 }, true, false)
                .tblSentences.OrderBy(s => s.sent_id).ToList();

            // 43 is deleted, 50 belongs to another group
            Assert.Equal(new[] { 41, 42 }, sentences.Select(s => s.sent_id));
            Assert.Equal(new[] { "fest", "fluessig" }, sentences.Select(s => s.descOrDefaultDesc));
            Assert.Equal(new[] { "S01", "S02-DE" }, sentences.Select(s => s.sent_offCode));
            // Official and input codes follow the same id order as the texts, so each pair belongs
            // to sentence 41 or 42.
            Assert.Equal(new[] { "SOL", "LIQ" }, sentences.Select(s => s.InputCode));
        }

        [Fact]
        public void SentencesFilteredByLanguages()
        {
            // the product sentences (ids below 100) that have a German text; 43 and 50 have none
            var sentences = bdb_Sentences.ListAllSentencesWithLanguageFilter(new List<int> { 3 }).bdb_Sentences.Where(s => s.sent_id < 100);

            // Ids and texts are joined and sorted as strings, so the reader's order does not
            // matter.
            Assert.Equal(new[] { "41 fest", "42 fluessig" }, sentences.Select(s => s.sent_id + " " + s.sent_desc).OrderBy(s => s));
        }

        [Fact]
        public void LanguagesAreListed()
        {
            // Sorted by lang_id, the four short names come NL, EN, DE, FR; id 3 is then looked up
            // alone and must give one row named Deutsch.
            Assert.Equal(new[] { "NL", "EN", "DE", "FR" }, bdb_Languages.ListLanguages().bdb_Languages.OrderBy(l => l.lang_id).Select(l => l.lang_nameshort));
            Assert.Equal("Deutsch", bdb_Languages.ListLanguagesByLang_id(3).bdb_Languages.Single().lang_name);
            // The existence check is true for id 4 and false for id 9, an id no seed row has.
            Assert.True(bdb_Languages.CheckLanguagesExists(4));
            Assert.False(bdb_Languages.CheckLanguagesExists(9));
        }

        // Menu item "VapourPressure" (database/094_views.sql): a property of two columns that has no values.
        private static readonly Guid VapourPressure = new Guid("95000000-0000-4000-8000-000000000003");

        [Fact]
        public void FormSectionPartsWithoutAValueCarryTheirColumnNumber()
        {
            InterfaceBlock.Current.LanguageID = 2;
            ProductVersion version = new ProductVersion(1001);
            // A factory, so each of the four readers gets its own new composition set holding
            // product 1001 and none sees rows another one added.
            Func<tdsFormSectionValues> composition = () =>
            {
                tdsFormSectionValues values = new tdsFormSectionValues();
                values.tblComposition.AddtblCompositionRow(1001);
                return values;
            };

            // All properties shown: each column of the vapour pressure comes once, under its own number.
            foreach (tdsFormSectionValues parts in new[]
            {
                new JALVIREN.DAL.DataRetrieval.ProductViewer.JALVIRENProductViewer().ListValuesForFormSectionsByMenuItemID(VapourPressure, version, composition(), true, true),
                new JALVIREN.DAL.DataRetrieval.ProductViewer.WelretorFilteredProductViewer().ListValuesForFormSectionsByMenuItemID(VapourPressure, version, composition(), true),
                new ProductModel().ListValuesForFormSectionsByMenuItemID(VapourPressure, version, composition(), true, true),
                bdb_Values.ListValuesForFormSectionsByMenuItemID(VapourPressure, composition(), true)
            })
            {
                // col_id 2 is column number 1 and col_id 3 is number 2: two parts, one per column,
                // each once.
                Assert.Equal(new[] { "2 1", "3 2" }, parts.tblPropertyParts.Select(p => p.col_id + " " + p.col_Number));
            }
        }

        [Fact]
        public void FileTypeOfAReleasedVersionIsRead()
        {
            // 1002 is released as 0.9 and 0.10, both substances (database/096_production.sql).
            Assert.Equal(new KeyValuePair<int, string>(1, "Substances"),
                new ProductModel().GetProductFileType(new ProductVersion(1002, 0, 10, false, true)));
        }
    }
}
