// Stand-in for the ingredient service, which the tree does not hold. Product search goes to the
// project's 001 business layer (IProductSearcher and IProduct as 001 RegisterDI maps them); an import
// reads the product and its stored classification, the CLP classification matrix (property 2350),
// through 001's ValueManager, and looks its sentences up in the GHS tables through 027.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using JALVIREN.BUS.Interfaces.Products;
using JALVIREN.Common;
using JALVIREN.Constants.Apps.MixLab.Products;
using JALVIREN.Framework.Common;
using JALVIREN.MixtureCalculation.DAL;
using JALVIREN.MixtureCalculation.Domain;
using JALVIREN.MixtureCalculation.Domain.Data;
using JALVIREN.MixtureCalculation.Domain.Data.Classes;
using JALVIREN.MixtureCalculation.Domain.Interfaces;
using JALVIREN.Products.BUS.Values;
using JALVIREN.Products.DataSets.Products;
using Classification = JALVIREN.MixtureCalculation.Domain.Import.Classification;

namespace JALVIREN.ServiceHostStandIn
{
    public class IngredientsService : IIngredients
    {
        private const string Location = "ImportIngredient";
        private static readonly Guid PhysicalHazardStatements = new Guid("703DEBA3-1949-48F5-87CE-6A32AC5190DE");
        private static readonly Guid PhysicalSupplemental = new Guid("A0668997-639C-48F2-880B-DE85A7B1EE79");
        private static readonly Guid HealthSupplemental = new Guid("1FE00656-0EA7-45A7-A18C-77F799B1A7E5");

        private static IProductSearcher Searcher
        {
            get { return ServiceBackEnd.Resolve<IProductSearcher>(); }
        }

        #region Import

        public Ingredient ImportIngredient(int productnr)
        {
            CommonMethods.InitMethod();
            Ingredient ingredient = new Ingredient { Product = new ProductData { Number = productnr, ID = ProductId(productnr) } };
            IProduct products = ServiceBackEnd.Resolve<IProduct>();
            if (!products.CheckProductExists(productnr))
            {
                ingredient.Log.Add(Entry(LogSeverity.MandatoryInformationMissing, "Product " + productnr + " not found", null));
                return ingredient;
            }
            ProductData product = ingredient.Product;
            int language = InterfaceBlock.Current.LanguageID;
            product.Name = products.ListProductDisplayName(productnr, language);
            DataRow row = products.ListDBProductsByProductNumber(productnr).Tables[0].Rows.Cast<DataRow>().FirstOrDefault();
            if (row != null)
            {
                product.CasNumber = Text(row, "prod_casNr");
                product.EcIndexNumber = Text(row, "prod_catalogusNr");
                product.ReachRegistrationNumber = Text(row, "prod_reachRegrNr");
            }
            HazardsData ignored = new HazardsData();
            ReadClassification(productnr, product.Hazards, ignored, ingredient.Log);
            // No M-factors are stored here; MixLab (Common.GetIngredientDataBindingFromProductData) needs
            // both, so they get CLP's default, 1.
            product.Hazards.EnvironmentalHazards.AquaticToxicity.Acute.MFactor = product.Hazards.EnvironmentalHazards.AquaticToxicity.Chronic.MFactor = 1;
            product.IsValid = !ingredient.Log.Any(e => e.LogSeverity == LogSeverity.MandatoryInformationMissing || e.LogSeverity == LogSeverity.MandatoryInformationContradiction);
            return ingredient;
        }

        public Classification ImportClassification(int productnr)
        {
            CommonMethods.InitMethod();
            Classification classification = new Classification { ProductNumber = productnr };
            ReadClassification(productnr, new ProductHazards(), classification.Hazards, classification.Log);
            return classification;
        }

        /// <summary>
        /// Fills both shapes of hazard data from the product's CLP classification matrix: one row
        /// (val_DisplayOrder) per classification, whose sentences are the hazard class, the category
        /// and the hazard statement (physical statements: the statement alone).
        /// </summary>
        private static void ReadClassification(int productnr, ProductHazards product, HazardsData hazards, List<LogEntry> log)
        {
            int property = PropertyIds.ClpClassificationMatrix;
            List<IGrouping<int, DataRow>> rows = new ValueManager().ListValuesByPropertyIdProductNumber(property, productnr).Tables[0].Rows.Cast<DataRow>()
                .Where(v => v["sent_id"] != DBNull.Value)
                .GroupBy(v => v["val_DisplayOrder"] == DBNull.Value ? 0 : Convert.ToInt32(v["val_DisplayOrder"])).ToList();
            if (rows.Count == 0)
            {
                log.Add(Entry(LogSeverity.MandatoryInformationMissing, "No classification stored for product " + productnr, "Property " + property + " has no values."));
                return;
            }
            foreach (IGrouping<int, DataRow> row in rows)
            {
                List<int> sentences = row.Select(v => Convert.ToInt32(v["sent_id"])).ToList();
                List<int> classes = sentences.SelectMany(s => GHSHazardClass.ListGHSHazardClassByFKeySent_id(s).Tables[0].Rows.Cast<DataRow>())
                    .Select(r => Convert.ToInt32(r["hc_ID"])).ToList();
                List<int> categories = sentences.SelectMany(s => GHSCategories.ListGHSCategoriesByFKeySent_id(s).Tables[0].Rows.Cast<DataRow>())
                    .Select(r => Convert.ToInt32(r["ghs_CategoryID"])).ToList();
                DataRow phrase = sentences.SelectMany(s => GHSPhrases.ListGHSPhrasesByFKeySent_id(s).Tables[0].Rows.Cast<DataRow>())
                    .FirstOrDefault(p => (p["hc_ID"] == DBNull.Value ? classes.Count == 0 : classes.Contains(Convert.ToInt32(p["hc_ID"])))
                        && (p["ghs_CategoryID"] == DBNull.Value ? categories.Count == 0 : categories.Contains(Convert.ToInt32(p["ghs_CategoryID"]))));
                if (phrase == null)
                {
                    log.Add(Entry(LogSeverity.MandatoryInformationContradiction, "Classification " + row.Key + " names no known hazard statement", "Sentences " + string.Join(", ", sentences)));
                    continue;
                }
                Guid id = new Guid(Convert.ToString(phrase["ghs_ID"]));
                string code = Convert.ToString(phrase["ghs_PhraseCode"]);
                if (phrase["hc_ID"] != DBNull.Value)
                {
                    int category = Convert.ToInt32(phrase["ghs_CategoryID"]);
                    List<CalculationClass> calculationClasses = mc_CalculationClasses_GHSHazardClass.Listmc_CalculationClasses_GHSHazardClassByFKeyHc_ID(Convert.ToInt32(phrase["hc_ID"]))
                        .Tables[0].Rows.Cast<DataRow>()
                        .Select(l => CalculationClass.All.FirstOrDefault(c => c.Id == new Guid(Convert.ToString(l["cc_Id"]))))
                        .Where(c => c != null).ToList();
                    if (calculationClasses.Count > 0)
                    {
                        foreach (CalculationClass calculationClass in calculationClasses)
                        {
                            calculationClass.SetOnProduct(product, category);
                            calculationClass.Set(hazards, category);
                        }
                        // STOT SE 3 carries its effect as a flag besides the category.
                        if (code == "H335" || code == "H336")
                        {
                            bool irritation = code == "H335";
                            product.HealthHazards.StotSingleExposure.H335MayCauseRespiratoryIrritation |= irritation;
                            product.HealthHazards.StotSingleExposure.H336MayCauseDrowzinessOrDizziness |= !irritation;
                            hazards.HealthHazards.StotSingleExposureCategories.H335MayCauseRespiratoryIrritation |= irritation;
                            hazards.HealthHazards.StotSingleExposureCategories.H336MayCauseDrowzinessOrDizziness |= !irritation;
                        }
                        log.Add(Entry(LogSeverity.Info, code + " imported", string.Join(", ", calculationClasses.Select(c => c.Name)) + ", category " + category));
                        continue;
                    }
                }
                List<Guid> dangerCategories = mc_GHSPhrases_DangerCategory.Listmc_GHSPhrases_DangerCategoryByFKeyGhs_ID(id).Tables[0].Rows.Cast<DataRow>()
                    .Select(d => new Guid(Convert.ToString(d["dc_ID"]))).ToList();
                HazardIndicationData data = new HazardIndicationData { ID = id };
                if (dangerCategories.Contains(PhysicalHazardStatements))
                {
                    product.PhysicalHazards.HazardStatements.Add(data);
                    hazards.PhysicalHazards.PhysicalHazardStatements.Add(data);
                }
                else if (dangerCategories.Contains(PhysicalSupplemental))
                {
                    product.SupplementalInformation.Physical.Add(data);
                    hazards.PhysicalHazards.PhysicalSupplementalInformation.Add(data);
                }
                else if (dangerCategories.Contains(HealthSupplemental))
                {
                    product.SupplementalInformation.Health.Add(data);
                    hazards.HealthHazards.HealthSupplementalInformation.Add(data);
                }
                else if (dangerCategories.Count > 0)
                {
                    product.SupplementalInformation.General.Add(data);
                    hazards.SupplementalInformation.Add(data);
                }
                else
                {
                    log.Add(Entry(LogSeverity.Warning, code + " not imported", "Neither a calculation class nor a danger category is known for it."));
                    continue;
                }
                log.Add(Entry(LogSeverity.Info, code + " imported", null));
            }
        }

        #endregion

        #region Product search (001 business layer)

        public DataSet ListProductsWithInfoFieldsBySearchCriteria(tdsProductSearchCriteria searchCriteria)
        {
            CommonMethods.InitMethod();
            return Searcher.ListProductsWithInfoFieldsBySearchCriteria(searchCriteria);
        }

        public DataSet ListProductsWithInfoFieldsBySearchCriteria(tdsProductSearchCriteria searchCriteria, int maxRecords)
        {
            CommonMethods.InitMethod();
            return Searcher.ListProductsWithInfoFieldsBySearchCriteria(searchCriteria, maxRecords);
        }

        public DataSet ListProductsWithInfoFieldsBySearchCriteria(tdsProductSearchCriteria searchCriteria, WhereOperators whereOperator)
        {
            CommonMethods.InitMethod();
            return Searcher.ListProductsWithInfoFieldsBySearchCriteria(searchCriteria, whereOperator);
        }

        public DataSet ListProductsWithInfoFieldsBySearchCriteria(tdsProductSearchCriteria searchCriteria, WhereOperators whereOperator, int maxRecords)
        {
            CommonMethods.InitMethod();
            return Searcher.ListProductsWithInfoFieldsBySearchCriteria(searchCriteria, whereOperator, maxRecords);
        }

        public DataSet ListProductsBySearchCriteria(tdsProductSearchCriteria searchCriteria)
        {
            CommonMethods.InitMethod();
            return Searcher.ListProductsBySearchCriteria(searchCriteria);
        }

        public tdsSearchEntities ListSearchEntities()
        {
            CommonMethods.InitMethod();
            return Searcher.ListSearchEntities();
        }

        public tdsSearchEntities ListSearchEntitiesByViewID(int viewID, SearchGroupTypes searchGroupType)
        {
            CommonMethods.InitMethod();
            return Searcher.ListSearchEntitiesByViewID(viewID, searchGroupType);
        }

        public tdsSearchEntities ListSearchEntitiesBySearchGroupID(Guid searchEntityGroupID, SearchGroupTypes searchGroupType)
        {
            CommonMethods.InitMethod();
            return Searcher.ListSearchEntitiesBySearchGroupID(searchEntityGroupID, searchGroupType);
        }

        public tdsProductSearchCriteria ListAllProductFieldsCriteria(string searchValue)
        {
            CommonMethods.InitMethod();
            return Searcher.ListAllProductFieldsCriteria(searchValue);
        }

        #endregion

        /// <summary>A product's ingredient id, the same on every import.</summary>
        private static Guid ProductId(int productnr)
        {
            return new Guid(productnr, 0, 0, new byte[8]);
        }

        private static string Text(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) && row[column] != DBNull.Value ? Convert.ToString(row[column]) : null;
        }

        private static LogEntry Entry(LogSeverity severity, string message, string description)
        {
            return new LogEntry { Time = DateTime.Now, LogSeverity = severity, Location = Location, Message = message, Description = description };
        }
    }
}
