/*
 * Tests the business layer end to end against seeded database rows. Each test either resolves an
 * interface from a fresh Unity container filled by RegisterDI.Register or constructs a business
 * class directly, calls it, and compares the result with seeded data. Several tests set the shared
 * InterfaceBlock.Current.LanguageID before reading; only the last test restores the previous
 * value. Two tests publish their container through ServiceLocation before resolving. The
 * key-counter test writes NextValTable and restores it in a finally block.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using JALVIREN.BUS.DataRetrieval.ProductViewer;
using JALVIREN.BUS.Interfaces;
using JALVIREN.BUS.Interfaces.Enterprise;
using JALVIREN.BUS.Interfaces.Products;
using JALVIREN.BUS.Interfaces.Products.Properties;
using JALVIREN.BUS.Interfaces.Products.Values;
using JALVIREN.Common;
using JALVIREN.Common.Server;
using JALVIREN.Enterprise.BUS;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Framework.ServerTranslation20;
using JALVIREN.Phone;
using JALVIREN.Presentation.BUS.View;
using JALVIREN.Products;
using JALVIREN.Products.BUS.Products;
using JALVIREN.Products.BUS.Values;
using JALVIREN.Products.DataSets.Properties;
using JALVIREN.Products.DataSets.Products;
using Unity;
using Xunit;

namespace JALVIREN.Tests.BUS
{
    /// <summary>
    /// The business layer (001) as a host joins it: interfaces resolved from a container that
    /// RegisterDI.Register filled, over the DAL and the stand-in database (database/*.sql).
    /// </summary>
    public class BusinessLayerTests
    {
        /// <summary>
        /// Builds a new container on every call, so a registration one test adds, such as
        /// IDemoProducts, is never seen by another test; each container holds only what
        /// RegisterDI.Register puts in.
        /// </summary>
        private static IUnityContainer CreateContainer()
        {
            IUnityContainer container = new UnityContainer();
            RegisterDI.Register(container);
            return container;
        }

        [Fact]
        public void ProductSearcherFindsProductsByNameStart()
        {
            IProductSearcher searcher = CreateContainer().Resolve<IProductSearcher>();
            tdsProductSearchCriteria criteria = new tdsProductSearchCriteria();
            // One criterion row is enough: a name-table criterion with the starts-with operator
            // "LIKE%" and the text "acet".
            tdsProductSearchCriteria.tblCriteriaRow row = criteria.tblCriteria.NewtblCriteriaRow();
            row.se_ID = new Guid("5e000000-0000-4000-8000-000000000006");
            row.Criteria_Type = (int)SearchPropertyTypes.NameTable;
            row.Criteria_Operator = "LIKE%";
            row.Criteria_SearchValue = "acet";
            row.Criteria_DataType = SearchEntityDataType.String.ToString();
            // The row must be added to the table, not only created by NewtblCriteriaRow, or the
            // searcher receives an empty criteria table.
            criteria.tblCriteria.AddtblCriteriaRow(row);

            DataSet result = searcher.ListProductsWithInfoFieldsBySearchCriteria(criteria, WhereOperators.And, 100);

            // Acetic acid by its translation, Acetone by its language-independent name; the virtual
            // "Acetate coating set" and the synonym "Ethanoic acid" are left out.
            Assert.Equal(new[] { 1001, 1003 }, result.Tables[0].AsEnumerable().Select(r => Convert.ToInt32(r["prod_bignr"])));
            // Assert.Equal on two sequences compares them element by element in order, so these
            // two asserts also pin the row order the searcher returns.
            Assert.Equal(new[] { "Acetic acid", "Acetone" }, result.Tables[0].AsEnumerable().Select(r => (string)r["prod_name"]));
        }

        [Fact]
        public void ProductViewerShowsPrimaryName()
        {
            JALVIRENProductViewer viewer = new JALVIRENProductViewer();

            // A ProductVersion built from the product number alone is enough for the viewer to
            // find the display name.
            Assert.Equal("Acetone", viewer.GetProductDisplayName(new ProductVersion(1003)));
        }

        [Fact]
        public void DemoProductsAreListed()
        {
            // Registered as MixLab (032) registers it.
            IUnityContainer container = CreateContainer();
            // RegisterType adds the mapping to this container only, before Resolve, which needs
            // it; other tests never see it because each calls CreateContainer anew.
            container.RegisterType<IDemoProducts, DemoProducts>();

            // OrderBy sorts the numbers first, so the assert does not depend on the order
            // ListDemoProducts returns them in.
            Assert.Equal(new[] { 1002, 1003 }, container.Resolve<IDemoProducts>().ListDemoProducts().OrderBy(n => n));
        }

        [Fact]
        public void CustomerIsFoundByNamePartAndDeletedOnesAreNot()
        {
            ICustomers customers = CreateContainer().Resolve<ICustomers>();

            // Null for the identifier leaves only the name part as a filter; the lower-case part
            // still finds the customer, so the match ignores case for this seeded name.
            var found = customers.ListCustomersByIDORNameANDIDANDName(null, "acme").bdb_Customers;

            Assert.Equal(new[] { 1 }, found.Select(c => c.cust_id));
            Assert.Equal("Acme Coatings", found[0].cust_name);
        }

        [Fact]
        public void TranslationIsListedByDescription()
        {
            // The pattern carries its own % wildcards, so it matches a description that contains
            // the text; the argument 1 is passed with it.
            var rows = new Translations().SearchTranslationsByDescription(JALVIREN.Common.TranslationTypes.Label, "%Annul%", 1).app_Translations;

            Assert.Equal(new[] { 1 }, rows.Select(r => r.trans_id));
            Assert.Equal("Cancel", rows[0].trans_description);
            // The match is on tdes_description, the translated text, while trans_description holds
            // a different text for the same translation.
            Assert.Equal("Annuleren", rows[0].tdes_description);
        }

        [Fact]
        public void SecurityUsersOfRoleAreListed()
        {
            var users = new SecurityUser().ListSecurityUsersByRoleId(1).app_SecurityUser;

            // The users are sorted before comparing, because the order of
            // ListSecurityUsersByRoleId is not pinned.
            Assert.Equal(new[] { "mcdemo", "retired", "tester" }, users.Select(u => u.user_Name).OrderBy(n => n));
        }

        // Menu item "PhysicalProperties" of view 1 (database/094_views.sql).
        private static readonly Guid PhysicalProperties = new Guid("95000000-0000-4000-8000-000000000002");

        [Fact]
        public void PropertyGroupsAreListedByPropertyAndByGroupType()
        {
            IPropertyGroups groups = CreateContainer().Resolve<IPropertyGroups>();

            // ListPropertyGroupsByPropId answers in tblPropGroups, while ListPropertyGroups,
            // filtered by a code type GUID, answers in bdb_PropGroups.
            Assert.Equal(new[] { "Physical properties" }, groups.ListPropertyGroupsByPropId(2425).tblPropGroups.Select(g => g.pgrp_desc));
            Assert.Equal(new[] { 2 }, groups.ListPropertyGroups(new Guid(CodeTypesForPropertyGroup.Security)).bdb_PropGroups.Select(g => g.pgrp_id));
        }

        [Fact]
        public void CustomerGroupHoldsItsCustomersAndUsersAreLinkedToACustomer()
        {
            ICustomers customers = CreateContainer().Resolve<ICustomers>();

            // Assert.Single both checks that exactly one group is linked and returns it, so its
            // cg_id can drive the next query.
            var group = Assert.Single(customers.ListCustomerGroupsLinkedOnCustomerByCustId(1).app_CustomerGroups);
            Assert.Equal("Paints and coatings", group.cg_name);
            // The group's customer ids are sorted because only membership, not order, is checked.
            Assert.Equal(new[] { 1, 2 }, customers.ListCustomersLinkedOnCustomerGroupByGroupId(group.cg_id).bdb_Customers.Select(c => c.cust_id).OrderBy(n => n));
            Assert.Equal(new[] { "tester" }, customers.ListSecurityUsersLinkedOnCustomerId(1).tblSecurityUser.Select(u => u.user_Name));
        }

        [Fact]
        public void ViewListsItsMenuItemsAndAMenuItemItsSectionsAndValues()
        {
            // LanguageID is set on a shared current block and is not put back here, so any later
            // test that reads language-dependent text sets it again itself.
            InterfaceBlock.Current.LanguageID = 2;
            JALVIRENProductViewer viewer = new JALVIRENProductViewer();

            // Both menu items of view 1 come back in Link order.
            Assert.Equal(new[] { "01_", "01_01" }, new Views().ListViewAndMenuItems(1).app_MenuItems.Select(m => m.Link));
            // The form of the physical-properties menu item has one section whose elements name
            // properties 120 and 2425, the same ids the values below carry.
            var form = viewer.ListFormSectionsWithElements(PhysicalProperties);
            Assert.Equal("Physical properties", Assert.Single(form.app_FormSections).fs_DefaultDescription);
            Assert.Equal(new[] { 120, 2425 }, form.app_FormSectionElements.Select(e => e.fse_EntityIdentifier));
            // The values of the menu's properties: the two boiling points of 1001 that are not deleted, parts of
            // the boiling point's one column, and its state.
            var values = viewer.ListValuesByMenuItemID(PhysicalProperties, new ProductVersion(1001));
            Assert.Equal(new[] { 120, 2425 }, values.tblProperties.Select(v => v.prop_id).OrderBy(n => n));
            // These two part ids are compared in the order returned, 2 before 1, not sorted.
            Assert.Equal(new[] { 2, 1 }, values.tblPropertyParts.Select(v => v.real_val_id));
            // GetUrlRegex must match a plain https link to a document.
            Assert.Matches(viewer.GetUrlRegex(), "https://example.org/sds.pdf");
        }

        [Fact]
        public void ProductLinksCompositionStatusesAndReleasedVersionsAreRead()
        {
            IProduct products = CreateContainer().Resolve<IProduct>();

            // GetBaseProductFileVersion follows product 2001's link to its base product and
            // returns version 1.0 of 1003.
            ProductVersion baseFile = products.GetBaseProductFileVersion(2001);
            Assert.Equal(new[] { 1003, 1, 0 }, new[] { baseFile.JalvirenNr, baseFile.MajorVersion, baseFile.MinorVersion });
            // ListProductLinkTypes returns a dictionary keyed by link type GUID, with the text in
            // language 1 as value.
            Assert.Equal("Basisproductdossier", products.ListProductLinkTypes(1)[new Guid("A41C616F-9C01-4134-BD6C-1CFF2CBD23ED")]);
            // The composition of 2001 lists its ingredients 1002 and 1003 in that order.
            Assert.Equal(new[] { 1002, 1003 }, new JALVIRENProductViewer().ListComposition(new ProductVersion(2001)).bdb_Composition.Select(c => c.ingr_bignr));
            Assert.Equal(new[] { "Active", "Draft", "Withdrawn" }, products.ListProductStatus().bdb_ProductStatus.Select(s => s.stat_Name));
            // Only one released version of 1001 exists, and it is 1.1.
            ProductVersion released = Assert.Single(products.ListAvailableProductionVersions(1001));
            Assert.Equal(new[] { 1001, 1, 1 }, new[] { released.JalvirenNr, released.MajorVersion, released.MinorVersion });
        }

        [Fact]
        public void SentenceStatusesAreListedAndASentenceCarriesItsStatus()
        {
            IUnityContainer container = CreateContainer();

            // Status descriptions are sorted before comparing, because the reader's order is not
            // pinned.
            Assert.Equal(new[] { "Approved", "Obsolete" }, container.Resolve<ISentenceStatusReader>().ListSentenceStatus().bdb_SentenceStatus.Select(s => s.sstat_description).OrderBy(d => d));
            // The predicate form of Assert.Contains passes when any status row of sentence 42 has
            // the expected status GUID.
            Assert.Contains(container.Resolve<ISentence>().ListCompleteSentenceBySentId(42).bdb_SentenceDefinition_SentenceStatus, s => s.sstat_id == new Guid("93000000-0000-4000-8000-000000000001"));
        }

        [Fact]
        public void NameTypesAreListedPerLanguageWithTheDefaultText()
        {
            // Languages 1 and 2 are asked for; the result lists every name type once per language.
            var types = CreateContainer().Resolve<IProduct>().ListProductNameTypesByLanguages(new List<int> { 1, 2 }, false, true).bdb_NameTypeNames;

            // Expected rows run by name type id first and language second, with the same default
            // text in both languages.
            Assert.Equal(new[] { "1 1 Trade name", "1 2 Trade name", "2 1 Synonym", "2 2 Synonym", "10 1 Ingredient name", "10 2 Ingredient name" }, types.Select(t => t.ntpe_id + " " + t.lang_id + " " + t.ntpe_desc));
        }

        [Fact]
        public void ProductInfoSumsUpASeededProduct()
        {
            // Language 2 is set before ListProductInfo, which reads the name and state of matter
            // in the current language.
            InterfaceBlock.Current.LanguageID = 2;

            ProductInfo info = CreateContainer().Resolve<IProduct>().ListProductInfo(1002);

            Assert.Equal("Ethanol", info.Name);
            Assert.Equal("64-17-5", info.CasNr);
            // The state of matter is given as its sentence code and text joined by ": ".
            Assert.Equal("S02: liquid", info.StateOfMatter);
        }

        [Fact]
        public void ProductNamesComeWithTheGuidsOfTheirTranslations()
        {
            IProduct products = CreateContainer().Resolve<IProduct>();
            Guid german = new Guid("7a2e3b20-0000-4000-8000-000000010013");

            // n["name_id"] returns an object; Guid.Equals(object) is true for a boxed Guid of the
            // same value, so the untyped column compares correctly.
            Assert.Contains(products.ListProductNamesGuidByBignr(1001).tblProductNames, n => n.name_Name == "Essigsaeure" && german.Equals(n["name_id"]));
            // Asked by product number 1001 with the further arguments 3 and 1, exactly one name
            // row remains, and it carries the same GUID.
            Assert.Equal(german, Assert.Single(products.ListProductNamesGuidByProductnumberTypeLanguageID(1001, 3, 1).tblProductNames)["name_id"]);
        }

        [Fact]
        public void AllProductFieldsSearchFindsACasNumberPartAndAFormula()
        {
            InterfaceBlock.Current.LanguageID = 2;
            IProductSearcher searcher = CreateContainer().Resolve<IProductSearcher>();

            // ListAllProductFieldsCriteria turns one text into criteria over all product fields,
            // and Or lets any one field match: "67-64" is part of a CAS number.
            DataSet byCas = searcher.ListProductsWithInfoFieldsBySearchCriteria(searcher.ListAllProductFieldsCriteria("67-64"), WhereOperators.Or);
            // The same call with a formula text finds the product whose formula matches.
            DataSet byFormula = searcher.ListProductsWithInfoFieldsBySearchCriteria(searcher.ListAllProductFieldsCriteria("C2H4O"), WhereOperators.Or);

            Assert.Equal(new[] { 1003 }, byCas.Tables[0].AsEnumerable().Select(r => Convert.ToInt32(r["prod_bignr"])));
            Assert.Equal(new[] { 1001 }, byFormula.Tables[0].AsEnumerable().Select(r => Convert.ToInt32(r["prod_bignr"])));
        }

        [Fact]
        public void CurrentProductionVersionIsTheNewestByVersionNumber()
        {
            // 1002 is released as 0.9 and 0.10 (database/096_production.sql): 0.10 is the newer.
            ProductVersion current = CreateContainer().Resolve<IProduct>().GetCurrentProductionVersion(1002);

            // The versions are compared as numbers: minor 10 is greater than 9, although the text
            // "0.10" would sort before "0.9".
            Assert.Equal(new[] { 1002, 0, 10 }, new[] { current.JalvirenNr, current.MajorVersion, current.MinorVersion });
        }

        [Fact]
        public void DataEntrySentencesOfAPropertyCarryTheirJoinedStatuses()
        {
            InterfaceBlock.Current.LanguageID = 2;

            // The sentences are ordered by sent_id so the asserts below do not depend on the
            // returned order.
            var sentences = new Sentences_SentenceGroups().ListDataEntrySentences(2425).tblSentences.OrderBy(s => s.sent_id);

            // Solid has no status, liquid two (092_sentence_status.sql); gaseous is deleted.
            Assert.Equal(new[] { 41, 42 }, sentences.Select(s => s.sent_id));
            // object[] is needed because one Status is DBNull.Value and the other a string joining
            // both status names with a comma.
            Assert.Equal(new object[] { DBNull.Value, "Approved,Obsolete" }, sentences.Select(s => s["Status"]));
        }

        [Fact]
        public void ProductNamesAreTransposedToExcelSynonyms()
        {
            // As the service host joins it (ServiceBackEnd.Initialize): its unity section's server translation
            // beside RegisterDI, published through the service locator that Translator reads.
            UnityContainer container = new UnityContainer();
            container.RegisterType<IServerTranslation20, ServerTranslationManager>();
            RegisterDI.Register(container);
            // The service locator is set for the whole process, so after this test it points at
            // this container until another test sets it again.
            ServiceLocation.InitializeServiceLocator(container);
            InterfaceBlock.Current.LanguageID = 2;
            IProduct products = container.Resolve<IProduct>();
            // A new tdsProductNames is filled by hand with five columns copied from each listed
            // name, since the transpose takes that dataset type.
            tdsProductNames names = new tdsProductNames();
            foreach (var name in products.ListProductNamesGuidByBignr(1001).tblProductNames)
            {
                tdsProductNames.tblProductNamesRow row = names.tblProductNames.NewtblProductNamesRow();
                row.prod_bignr = name.prod_bignr;
                row.ntpe_id = name.ntpe_id;
                row.name_Name = name.name_Name;
                row.ntpe_desc = name.ntpe_desc;
                row.lang_name = name.lang_name;
                names.tblProductNames.AddtblProductNamesRow(row);
            }

            // Each synonym row holds the language and type code in TaalType, the name in Synoniem
            // and the product number in Bron.
            var synonyms = products.TransposeProductNamesToExcelSynonims(names).tblExcelSynoniemen;

            // TaalType: the language's short name and the trade name type's Excel code.
            Assert.Equal(new[] { "DE01 Essigsaeure 1001", "EN01 Acetic acid 1001", "NL01 Azijnzuur 1001" },
                synonyms.Select(s => s.TaalType + " " + s.Synoniem + " " + s.Bron).OrderBy(s => s));
        }

        [Fact]
        public void FullPropertyColumnComesWithItsDescriptions()
        {
            // ListFullPropertyColumn returns an ArrayList; index 0 must hold the columns and index
            // 1 their descriptions, or the casts below throw InvalidCastException.
            ArrayList column = CreateContainer().Resolve<IPropColumn>().ListFullPropertyColumn(1);

            Assert.Equal(120, Assert.Single(((tdsbdb_PropColumns)column[0]).bdb_PropColumns).prop_id);
            Assert.Equal("Temperature", Assert.Single(((tdsbdb_ColumnDesc)column[1]).bdb_ColumnDesc).col_name);
        }

        // Menu item "ProductData" of view 1 (database/094_views.sql): ListData reads the table function of its name.
        private static readonly Guid ProductData = new Guid("95000000-0000-4000-8000-000000000001");

        [Fact]
        public void FormSectionValuesOfAReleasedVersionTellDerivedPropertiesAndSources()
        {
            InterfaceBlock.Current.LanguageID = 2;
            JALVIRENProductViewer viewer = new JALVIRENProductViewer();
            // The released version is read from the viewer, so the values below come from the
            // release, not from the working copy.
            ProductVersion released = Assert.Single(viewer.ListAvailableProductionVersions(1001));
            var values = new JALVIREN.Products.DataSets.Values.tdsFormSectionValues();
            // The composition table tells ListFormSectionValues which products to read values for;
            // here only 1001.
            values.tblComposition.AddtblCompositionRow(1001);

            // The parts come back in the order the expected strings give: the sourced boiling
            // point, the other one, then the derived state of matter.
            var parts = viewer.ListFormSectionValues(PhysicalProperties, released, values, true, true).tblPropertyParts;

            // The boiling points (117.9 with its handbook source, 118.1) and the state of matter, which the seeded
            // derivation instruction writes from the boiling point (database/097_derivation.sql), each part once.
            Assert.Equal(new[] { "120 2 False CRC Handbook of Chemistry and Physics", "120 1 False ", "2425 4 True " },
                parts.Select(p => p.prop_id + " " + p.val_id + " " + p.isDerivedProperty + " " + (p.IssourcesNull() ? "" : p.sources)));
        }

        [Fact]
        public void ProductDataIsReadForTheVersionAsked()
        {
            JALVIRENProductViewer viewer = new JALVIRENProductViewer();

            // The same menu item is read twice, once for the current release and once for the edit
            // version, to show that the version chosen decides the row.
            DataTable released = viewer.ListData(ProductData, viewer.GetCurrentProductionVersion(1001)).Tables[0];
            DataTable edited = viewer.ListData(ProductData, viewer.GetEditVersion(1001)).Tables[0];

            // 1.1 from its release (database/096_production.sql), 1.2 from the working copy (040_products.sql).
            Func<DataRow, string> data = r => r["prod_bignr"] + " " + r["prod_vMajor"] + "." + r["prod_vMinor"] + " " + r["prod_casNr"] + " " + Convert.ToDateTime(r["prod_isUpdated"]).ToString("yyyy-MM-dd");
            // The date is formatted to year, month and day, so neither its time part nor the
            // machine's culture changes the text compared.
            Assert.Equal("1001 1.1 64-19-7 2020-06-01", data(Assert.Single(released.AsEnumerable())));
            Assert.Equal("1001 1.2 64-19-7 2021-05-04", data(Assert.Single(edited.AsEnumerable())));
        }

        [Fact]
        public void NextKeysFollowTheTableMaximumAndABehindCounterIsReported()
        {
            int max;
            // A connection of its own reads the table maximum; the using block disposes it before
            // the key counter is touched.
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                max = dac.GetScalarInteger("SELECT MAX(val_id) FROM bdb_Values");
            }

            // Two keys drawn one after the other must both lie above the table maximum and follow
            // each other by exactly one.
            int first = ServerFunctions.GetNextKey(ServerFunctions.KeyNames.val_id);
            int second = ServerFunctions.GetNextKey(ServerFunctions.KeyNames.val_id);

            Assert.True(first > max, first + " > " + max);
            Assert.Equal(first + 1, second);
            // An empty message means no counter lies behind its table.
            Assert.Equal("", JALVIREN.Configuration.BUS.NextVal.ValidateNextValueIds().Message);

            // The counter set behind the table's maximum (099_nextval.sql names bdb_Values for val_id), then restored.
            Action<int> setCounter = value =>
            {
                // The DAL's SQL names parameters between @ signs, as @keyValue@ and @keyName@, and
                // binds them by these names.
                SqlParameterCollection parameters = new SqlParameterCollection();
                parameters.Add("keyValue", value, DbType.Int32);
                parameters.Add("keyName", "val_id", DbType.String);
                using (DBAccess dac = DBAccessFactory.CreateDac())
                {
                    dac.Connect();
                    dac.ExecuteSQL("UPDATE NextValTable SET KeyValue = @keyValue@ WHERE KeyName = @keyName@", parameters);
                }
            };
            // One below the maximum puts the counter behind the table, which ValidateNextValueIds
            // must report.
            setCounter(max - 1);
            try
            {
                // The report names the table and the counter value found; only this part of the
                // message is checked.
                Assert.Contains("#@#bdb_Values: Current value for 'val_id' in NextVal is '" + (max - 1) + "'",
                    JALVIREN.Configuration.BUS.NextVal.ValidateNextValueIds().Message);
            }
            finally
            {
                // The counter is restored in finally to the last key this test drew, even when the
                // assert above fails.
                setCounter(second);
            }
        }

        [Fact]
        public void SeededPictureComesWithItsTypeAndSentenceLink()
        {
            InterfaceBlock.Current.LanguageID = 2;
            // The picture reader is resolved from the container by its full interface name.
            var pictures = CreateContainer().Resolve<JALVIREN.BUS.Interfaces.Pictures.IPictureReader>();
            Guid type = new Guid("32400000-0000-4000-8000-000000000001");

            // Picture 1, a blank PNG (database/050_mixture.sql), of the one picture type (091_product_links.sql),
            // on sentence 42 "liquid" (060_product_sentences.sql).
            var picture = Assert.Single(pictures.ListPictures(new List<int> { 1 }).bdb_pictures);
            Assert.Equal("Blank", picture.pict_name);
            // Take(8) compares only the first eight bytes of the stored picture with a fixed
            // sequence.
            Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, picture.pict_dataLR.Take(8));
            // There is one picture type, returned as a pair of its GUID and its name.
            Assert.Equal(new KeyValuePair<Guid, string>(type, "Sentence pictogram"), Assert.Single(pictures.ListPictureTypes()));
            Assert.Equal(type, Assert.Single(pictures.ListPicturesByPictID(1).bdb_Pictures).pict_type);
            // Picture 1 is used by a sentence, so the check is true.
            Assert.True(pictures.CheckPictureHasSentenceLinks(1));
        }

        [Fact]
        public void IngredientDisplayNameIsTheTranslatedIngredientNameAndEmptyWithoutOne()
        {
            InterfaceBlock.Current.LanguageID = 2;
            JALVIRENProductViewer viewer = new JALVIRENProductViewer();

            // 1002 has a name of type 10 (database/040_products.sql), 1003 none.
            Assert.Equal("Ethyl alcohol", viewer.GetIngredientDisplayName(new ProductVersion(1002)));
            // Without a name of that type the result is an empty string, not null.
            Assert.Equal("", viewer.GetIngredientDisplayName(new ProductVersion(1003)));
        }

        [Fact]
        public void ProductNamesOfAProductComeWithTheirTypeNames()
        {
            var names = CreateContainer().Resolve<IProduct>().ListProductNamesByJALVIRENNr(1001).tblProductNames;

            // bdb_NameTypeNames names the types in English only.
            Assert.Equal(new[] { "1 Nederlands Azijnzuur #No translation#", "2 English Acetic acid Trade name", "3 Deutsch Essigsaeure #No translation#", "4 English Ethanoic acid Synonym" },
                names.Select(n => n.name_id + " " + n.lang_name + " " + n.name_Name + " " + n.ntpe_desc).OrderBy(n => n));
        }

        [Fact]
        public void CustomerFieldValuesComeWithTheirTranslatedNamesAndTheChosenText()
        {
            ICustomers customers = CreateContainer().Resolve<ICustomers>();

            // Customer 1 in language 2; each row names its field in FieldName.
            var values = customers.ListCustomerFieldValuesByCustIDByLanguage(1, 2, false, false, true).tblCustomerFieldValues;

            // A text field and a field of data type TranslatedText naming a text (database/093_customer_groups.sql).
            Assert.Equal(new[] { "Contact person: J. Smit", "Customer type: Distributor" }, values.Select(v => v.FieldName + ": " + v["cfv_text"] + v["cft_description"]));
        }

        [Fact]
        public void FormSectionGridHoldsTheBoilingPointsAndTheStateOfMatterOnEveryViewer()
        {
            InterfaceBlock.Current.LanguageID = 2;
            JALVIRENProductViewer viewer = new JALVIRENProductViewer();
            // The edit version of 1001 is read here, so its working-copy values fill the grid.
            ProductVersion version = viewer.GetEditVersion(1001);
            var values = new JALVIREN.Products.DataSets.Values.tdsFormSectionValues();
            values.tblComposition.AddtblCompositionRow(1001);
            // The return value is not used: the call fills the values dataset passed in, which the
            // grid calls below read.
            viewer.ListFormSectionValues(PhysicalProperties, version, values, true, true);
            // The display values are filled by the viewer's caller.
            foreach (var part in values.tblPropertyParts)
            {
                // The indexer writes display_value on each part before any grid is built from
                // these parts.
                part["display_value"] = GlobalFunctions.FormatDisplayValue(part, new PropertyIdentifier((PropertyConstants)part.prop_id, 1, 100, 1, false, true));
            }

            // The state of matter has no column rows, so its value takes column 1 (database/040_products.sql), as the
            // boiling point's one column does: the grid has one value column, named after that column, Temperature.
            // Its sentence "liquid" shows picture 1 (060_product_sentences.sql), which the ImageData table points at.
            DataSet grid = viewer.ListFormSectionGridValues(PhysicalProperties, values, version, null);
            Assert.Equal(new[] { "120 1 117.9 False CRC Handbook of Chemistry and Physics", "120 2 118.1 False ", "2425 1 liquid True " },
                grid.Tables[0].AsEnumerable().Select(r => r["prop_id"] + " " + r["val_DisplayOrder"] + " " + r["Temperature"] + " " + r["isDerivedProperty"] + " " + r["sources"]));
            // The ImageData table has one row: property 2425 at display order 1 with picture 1,
            // whose data is 67 bytes long.
            Assert.Equal("2425 1 1 67", grid.Tables["ImageData"].AsEnumerable().Select(r => r["prop_id"] + " " + r["val_DisplayOrder"] + " " + r["pict_id"] + " " + ((byte[])r["pict_data"]).Length).Single());
            // Both viewers take the same filled values dataset and must give the same three rows
            // and the same single picture.
            foreach (var welretor in new JALVIREN.BUS.Interfaces.DataRetrieval.IProductViewer[] { new WelretorProductViewer(), new WelretorFilteredProductViewer() })
            {
                grid = welretor.ListFormSectionGridValues(PhysicalProperties, values, version, null);
                Assert.Equal(new[] { "120 1 117.9", "120 2 118.1", "2425 1 liquid" },
                    grid.Tables[0].AsEnumerable().Select(r => r["prop_id"] + " " + r["val_DisplayOrder"] + " " + r["Temperature"]));
                // Assert.Equal(1, object) compares the boxed pict_id with the int 1 by value.
                Assert.Equal(1, Assert.Single(grid.Tables["ImageData"].AsEnumerable())["pict_id"]);
            }
        }

        [Fact]
        public void WelretorViewerListsTheValuesOfAPropertyOfAProduct()
        {
            InterfaceBlock.Current.LanguageID = 2;
            WelretorProductViewer viewer = new WelretorProductViewer();

            // 1001's boiling points 117.9, 118.1 and the deleted 100 (database/040_products.sql), then the property's own row.
            Assert.Equal(new[] { "120 2 1", "120 1 2", "120 3 3", "120 -121 0" },
                viewer.ListPropertyValuesByPropertyIdProductNumber(viewer.GetEditVersion(1001), 120).tblProperties
                    .Select(v => v.prop_id + " " + v.val_id + " " + v.val_DisplayOrder));
        }

        [Fact]
        public void RemovingABlockDeletesItsEditedPlaceholderAndMovesTheNextBlockDown()
        {
            var data = new JALVIREN.Products.DataSets.Values.tdsDataEntryExtended();
            data.tblDisplayOrder.AddtblDisplayOrderRow(1);
            data.tblDisplayOrder.AddtblDisplayOrderRow(2);
            // Two blocks, each with one value row of negative id, block 1 marked as the
            // placeholder DummyRow.
            foreach (int block in new[] { 1, 2 })
            {
                var value = data.bdb_Values.Newbdb_ValuesRow();
                value.val_id = -block;
                value.val_DisplayOrder = block;
                value.DummyRow = block == 1;
                data.bdb_Values.Addbdb_ValuesRow(value);
            }
            // AcceptChanges makes every row Unchanged, so the edit below marks the placeholder
            // Modified, and deleting it leaves a Deleted row in the table instead of removing it,
            // which keeps index 1 valid.
            data.AcceptChanges();
            data.bdb_Values[0].val_text = "edited";

            // Removing block 1 deletes its placeholder and moves block 2 to display order 1.
            new DataEntryManager().RemoveValueRowsForPropertyWithColumns(data, 1);

            // Only RowState is read from the deleted row, since its field values can no longer be
            // read through the current version.
            Assert.Equal(DataRowState.Deleted, data.bdb_Values[0].RowState);
            Assert.Equal(1, data.bdb_Values[1].val_DisplayOrder);
            // One display-order row remains, renumbered to 1.
            Assert.Equal(new[] { 1 }, data.tblDisplayOrder.Select(r => r.DisplayOrder));
        }

        [Fact]
        public void SecurityUsersLinkedNeitherToACustomerNorToAGroupAreListed()
        {
            // Only tester is linked to customer 1, nobody to the group (database/093_customer_groups.sql).
            var users = new SecurityUser().ListSecurityUsersByCustIdCustGroupIdOptional(new Guid("94000000-0000-4000-8000-000000000001"), 1, 100, true).tblSecurityUser;

            // The user names are compared in returned order, so this order is also pinned.
            Assert.Equal(new[] { "mcdemo", "retired", "viewer" }, users.Select(u => u.user_Name));
        }

        [Fact]
        public void NameOfATypeWithoutExcelCodeGetsNoneOfTheNameBefore()
        {
            UnityContainer container = new UnityContainer();
            container.RegisterType<IServerTranslation20, ServerTranslationManager>();
            // The server translation is registered before RegisterDI fills the container, then the
            // container is published so Translator can read it.
            RegisterDI.Register(container);
            ServiceLocation.InitializeServiceLocator(container);
            tdsProductNames names = new tdsProductNames();
            // Each tuple holds the name type id, the name and the type's text; all rows get
            // product 1002 and language English.
            foreach (var name in new[] { Tuple.Create(1, "Ethanol", "Trade name"), Tuple.Create(10, "Ethyl alcohol", "Ingredient name") })
            {
                tdsProductNames.tblProductNamesRow row = names.tblProductNames.NewtblProductNamesRow();
                row.prod_bignr = 1002;
                row.ntpe_id = name.Item1;
                row.name_Name = name.Item2;
                row.ntpe_desc = name.Item3;
                row.lang_name = "English";
                names.tblProductNames.AddtblProductNamesRow(row);
            }

            // The synonyms keep the order of the input rows.
            var synonyms = container.Resolve<IProduct>().TransposeProductNamesToExcelSynonims(names).tblExcelSynoniemen;

            // The ingredient name type has no Excel code (database/040_products.sql).
            Assert.Equal(new[] { "EN01 Ethanol", "EN Ethyl alcohol" }, synonyms.Select(s => s.TaalType + " " + s.Synoniem));
        }

        [Fact]
        public void DisplayNameOfAReleasedVersionIsItsProductionName()
        {
            // The language is saved first so the finally block can put it back and later tests see
            // it unchanged.
            int previousLanguage = InterfaceBlock.Current.LanguageID;
            // Language 3 is one the release of 1001 has no name in, while the working copy has
            // one.
            InterfaceBlock.Current.LanguageID = 3;
            JALVIRENProductViewer viewer = new JALVIRENProductViewer();
            try
            {
                // Release 1.1 of 1001 has no German name (database/096_production.sql), its working copy has one (040_products.sql).
                Assert.Equal("Acetic acid", viewer.GetProductDisplayName(viewer.GetCurrentProductionVersion(1001)));
                // The edit version reads the working copy's names, so the name in language 3 is
                // found there.
                Assert.Equal("Essigsaeure", viewer.GetProductDisplayName(viewer.GetEditVersion(1001)));
            }
            finally
            {
                InterfaceBlock.Current.LanguageID = previousLanguage;
            }
        }
    }
}
