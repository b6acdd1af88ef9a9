/*
 * Drives MixLab's client proxies against the services that ServiceHostFixture hosts. Each test
 * passes Services.Call a lambda that captures nothing, so the proxy work runs in the client domain
 * and only strings or string arrays come back here to be asserted. The collection fixture is
 * shared, so every call runs in the same client domain. State that one call sets there, such as
 * InterfaceBlock's language, stays set for later calls and later tests.
 */
using System;
using System.Data;
using System.Linq;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Security;
using JALVIREN.Framework.ServicesCommon;
using JALVIREN.MixtureCalculation.Common;
using JALVIREN.MixtureCalculation.Domain;
using JALVIREN.MixtureCalculation.Domain.Data;
using JALVIREN.MixtureCalculation.Domain.Interfaces;
using JALVIREN.MixtureCalculation.FAC;
using JALVIREN.Products.DataSets.Products;
using JALVIREN.Tests.Security;
using Xunit;

namespace JALVIREN.Tests.ServiceHosting
{
    /// <summary>
    /// MixLab's calls, through its own proxies (028 ProxyMixLab and ProxyIngredients, 014
    /// ClientSecurity, 026 Permissions), to the stand-in service host (stubs/ServiceHost) that
    /// ServiceHostFixture opens, on the seed rows of database/070_mixlab_seed.sql.
    /// </summary>
    [Collection("JALVIREN services")]
    public class MixLabServiceTests
    {
        /// <summary>
        /// A const, so the lambda at 179 gets the value inlined instead of capturing the test
        /// object, which Call does not allow.
        /// </summary>
        private const string EyeIrritation = "23FA6F43-22EB-4182-88A3-6701E0EA321B";
        private readonly ServiceHostFixture Services;

        public MixLabServiceTests(ServiceHostFixture services)
        {
            Services = services;
        }

        [Fact]
        public void StartUpPingsTheServiceAndLetsOnlyUsersWithTheMixLabTaskIn()
        {
            // Pinging IStatus first fails the test at once if the endpoint in the rewritten client
            // config is not reachable, before any logon is tried.
            string[] outcome = Services.Call(() =>
            {
                using (WCFProxy<IStatus> proxy = WCFProxyFactory.CreateWCFProxy<IStatus>())
                {
                    proxy.Client.Ping();
                }
                bool demo = ClientSecurity.Logon("JALVIRENApplication", "mcdemo", "Welcome01");
                // Read before the second logon: Permissions is queried after each Logon, so this
                // value belongs to mcdemo and the one read on the next line belongs to viewer.
                bool demoIsMixLabUser = Permissions.IsMixLabUser;
                bool viewer = ClientSecurity.Logon("JALVIRENApplication", "viewer", "Welcome01");
                return new[] { demo + " " + demoIsMixLabUser, viewer + " " + Permissions.IsMixLabUser };
            });

            // Both logons succeed; only mcdemo has the MixLab task, so a valid password alone does
            // not make a MixLab user.
            Assert.Equal(new[] { "True True", "True False" }, outcome);
        }

        [Fact]
        public void FrmMainGetsTheCategoriesOfACalculationClassInTheirOrderAndThePhysicalStates()
        {
            // Each category becomes "Id OffCode", so the entry with Id 0 and an empty OffCode
            // shows as "0 " with a trailing space.
            string[] categories = Services.Call(() => new ProxyMixLab().ListCategoriesByCalculationClass(new Guid(EyeIrritation))
                .Select(c => c.Id + " " + c.OffCode).ToArray());
            string[] states = Services.Call(() => new ProxyMixLab().ListPhysicalStates().Tables[0].Rows.Cast<DataRow>()
                .Select(r => Convert.ToString(r["ps_Description"])).ToArray());

            // The exact array checks both the set and the order of the categories, with the Id 0
            // entry first.
            Assert.Equal(new[] { "0 ", "7110 Eye Dam. 1", "7111 Eye Irrit. 2" }, categories);
            Assert.Contains("Gas", states);
        }

        [Fact]
        public void AProductFoundByItsNumberIsImportedWithItsStoredClassification()
        {
            string found = Services.Call(() =>
            {
                // Set inside the client domain, where it stays for the later calls in this test
                // and in any later test.
                InterfaceBlock.Current.LanguageID = 2;
                tdsProductSearchCriteria criteria = new tdsProductSearchCriteria();
                tdsProductSearchCriteria.tblCriteriaRow row = criteria.tblCriteria.NewtblCriteriaRow();
                row.Criteria_Type = (int)Products.Search.CriteriaType.ProductField;
                row.Criteria_EntityField = "prod_bignr";
                row.Criteria_Operator = "=";
                row.Criteria_SearchValue = "1003";
                row.Criteria_DataType = "Int32";
                // se_ID is sent as given; the test relies only on the search returning product
                // 1003.
                row.se_ID = new Guid("5e000000-0000-4000-8000-000000000005");
                criteria.tblCriteria.AddtblCriteriaRow(row);
                // Rows are joined with "; ", so the expected "1003 Acetone" also proves that
                // exactly one product matched.
                return string.Join("; ", new ProxyIngredients().ListProductsWithInfoFieldsBySearchCriteria(criteria, 10).Tables[0].Rows.Cast<DataRow>()
                    .Select(r => r["prod_bignr"] + " " + r["prod_name"]));
            });
            string[] imported = Services.Call(() =>
            {
                // A separate call, so the import does not depend on anything the search call left
                // behind except the domain state.
                ProductData product = new ProxyIngredients().ImportIngredient(1003).Product;
                return new[]
                {
                    product.Number + " " + product.Name + " " + product.CasNumber + " " + product.IsValid,
                    string.Join(",", product.Hazards.PhysicalHazards.HazardStatements.Select(h => h.ID)),
                    product.Hazards.HealthHazards.EyeDamageAndIrritation.Category + " " + product.Hazards.HealthHazards.StotSingleExposure.Category
                        + " " + product.Hazards.HealthHazards.StotSingleExposure.H336MayCauseDrowzinessOrDizziness
                        + " " + product.Hazards.HealthHazards.SkinSensitization.Category
                };
            });

            Assert.Equal("1003 Acetone", found);
            // H225 (a physical hazard statement), Eye Irrit. 2 and STOT SE 3 (H336) from the CLP classification matrix
            Assert.Equal(new[] { "1003 Acetone 67-64-1 True", "0c4f5a10-7d2b-4c3e-8f61-2a9d3e7b2202", "7111 7121 True 0" }, imported);
        }

        [Fact]
        public void ACalculatedMixtureGetsTheHazardWhoseLimitTheIngredientsReachButNotTheOtherOne()
        {
            // Both ingredients are Skin Sens. 1 (limit 1%) and Eye Irrit. 2 (limit 10%): together 1.1%
            // reaches the one limit and not the other.
            string[] result = Services.Call(() =>
            {
                // Number 42 is what the assertion at 243 expects back as MixtureResult.ID.
                MixtureData mixture = new MixtureData { ID = Guid.NewGuid(), Name = "Test blend", Number = 42 };
                mixture.Ingredients.Add(Ingredient("Citral", 0.6m));
                mixture.Ingredients.Add(Ingredient("Linalool", 0.5m));
                JALVIREN.MixtureCalculation.Domain.MixLab.Result calculated = new ProxyMixLab().Calculate(mixture, "18", 18);
                return new[]
                {
                    string.Join(",", calculated.MixtureResult.Label.HazardStatements.Select(s => s.SentOffCode)),
                    string.Join(",", calculated.MixtureResult.Label.HazardousIngredients.Select(i => i.Name + " " + i.Priority.ToString("0.0"))),
                    calculated.MixtureResult.ID + " " + calculated.LabellingResult.Hazards.Count
                };
            });

            // Only H317 is labelled, both ingredients are listed with their concentrations to one
            // decimal, and the result ID matches Number 42 with one hazard in the labelling
            // result.
            Assert.Equal(new[] { "H317", "Citral 0.6,Linalool 0.5", "42 1" }, result);
        }

        /// <summary>
        /// Gives every ingredient the same two categories, so only the summed concentration decides
        /// which limit is reached; 7111 is the category that the categories test lists as Eye
        /// Irrit. 2.
        /// </summary>
        private static IngredientData Ingredient(string name, decimal concentration)
        {
            IngredientData ingredient = new IngredientData { ID = Guid.NewGuid(), Name = name, Concentration = concentration };
            ingredient.Hazards.HealthHazards.SkinSensitizationCategory = 7101;
            ingredient.Hazards.HealthHazards.EyeDamageAndIrritationCategories.Category = 7111;
            return ingredient;
        }
    }
}
