/*
 * Checks mixture XML and mixture content. Embedded XSD resources validate a document for each
 * schema version. ValidateMixtureDataSchemaVersion probes them from newest to oldest to label a
 * file as version 4, 3, 2 or 1, or as -1; MixLab passes that number to XMLParser to choose an
 * upgrade path. The private checks cover the mixture name, the physical state and the hazard
 * indications, raising numbered BusinessExceptions. The physical-state and indication checks query
 * database tables through the data access layer.
 */
namespace JALVIREN.MixtureCalculation.Common
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using System.IO;
    
    using JALVIREN.Framework.Common;
    using JALVIREN.Framework.Common.Exceptions;
    using JALVIREN.MixtureCalculation.DAL;
    using Domain;
    using Domain.Data;

    public class MixtureValidator
    {
        /// <summary>
        /// Validates xml document against schema file
        /// </summary>
        /// <param name="configuration">configuration xml document</param>
        /// <exception cref="XmlException">if configuration is invalid</exception>
        public void ValidateSchema(XmlDocument configuration)
        {
            CommonMethods.InitMethod();

            XmlReader schemaReader = XmlReader.Create(new StringReader(Common.Properties.Resources.MixtureSchema));
            XmlReaderSettings settings = new XmlReaderSettings
            {
                ValidationType = ValidationType.Schema
            };

            settings.Schemas.Add(null, schemaReader);

            var configReader = XmlReader.Create(new StringReader(configuration.InnerXml), settings);

            // The empty loop only drives the reader to the end so that every node gets validated.
            while (configReader.Read())
            {
            }
        }

        /// <summary>
        /// Version 2 files use the base MixtureSchema, so this method just delegates.
        /// </summary>
        public void ValidateSchema_v2(XmlDocument configuration)
        {
            CommonMethods.InitMethod();

            this.ValidateSchema(configuration);
        }

        /// <summary>
        /// Same pattern as ValidateSchema, but against the version 3 schema resource.
        /// </summary>
        public void ValidateSchema_v3(XmlDocument configuration)
        {
            CommonMethods.InitMethod();

            var schemaReader = XmlReader.Create(new StringReader(Common.Properties.Resources.MixtureSchema_v3));
            var settings = new XmlReaderSettings();
            settings.Schemas.Add(null, schemaReader);
            settings.ValidationType = ValidationType.Schema;

            var configReader = XmlReader.Create(new StringReader(configuration.InnerXml), settings);

            while (configReader.Read())
            {
            }
        }

        /// <summary>
        /// Checks against the version 4 schema; ValidateMixtureDataSchemaVersion tries this one
        /// first.
        /// </summary>
        public void ValidateSchema_v4(XmlDocument configuration)
        {
            CommonMethods.InitMethod();

            var schemaReader = XmlReader.Create(new StringReader(Common.Properties.Resources.MixtureSchema_v4));
            var settings = new XmlReaderSettings();
            settings.Schemas.Add(null, schemaReader);
            settings.ValidationType = ValidationType.Schema;

            var configReader = XmlReader.Create(new StringReader(configuration.InnerXml), settings);

            while (configReader.Read())
            {
            }
        }

        /// <summary>
        /// FOR BACKWARD COMPATIBILITY_ONLY.
        /// </summary>
        public int ValidateMixtureDataSchemaVersion(XmlDocument configuration)
        {
            // Order matters: a document that is valid under several schemas gets the newest
            // number. Every exception, not only validation errors, is swallowed, and the next
            // older schema is tried.
            try
            {
                this.ValidateSchema_v4(configuration);
                return 4;  //version 4 of mixture data xml
            }
            catch
            {
            }

            try
            {
                this.ValidateSchema_v3(configuration);
                return 3;  //version 3 of mixture data xml
            }
            catch
            {
            }

            try
            {
                this.ValidateSchema_v2(configuration);
                // Versions 1 and 2 share a schema. ECCatalogNumber elements under
                // MixtureData/Ingredients/IngredientData mark version 1, and XMLParser later
                // carries those values into EcIndexNumber.
                var query = XDocument.Parse(configuration.OuterXml).Elements("MixtureData").Elements("Ingredients")
                  .Elements("IngredientData").Elements("ECCatalogNumber");
                if (query.Any()) { return 1; }
                return 2; //version 2 of mixture data xml
            }
            catch
            {
                // Any failure here, including a parse error, yields -1 rather than an exception.
                return -1;  // version not supported
            }
        }

        private void ValidateMixtureName(string name)
        {
            CommonMethods.InitMethod();

            // Whitespace-only names pass; only null and empty names throw (code 3808).
            if (name == null || name.Equals(string.Empty))
            {
                throw new BusinessException(3808, "#The property for the mixture name is empty.#", ExceptionSeverity.User, "The name of the mixture is empty");
            }
        }

        private void ValidatePhysicalStateDuringUse(Guid physicalState)
        {
            CommonMethods.InitMethod();

            // A lookup by id that returns no rows means the state is unknown (code 3807).
            var physical_States = mc_PhysicalStates.Listmc_PhysicalStatesByPs_Id(physicalState);
            if (physical_States.mc_PhysicalStates.Count == 0)
            {
                throw new BusinessException(3807, "#The property for the physical state during use has an invalid value.#", ExceptionSeverity.User, "The physical state during use cannot be found in the database");
            }
        }

        private void ValidateMixtureIndications(MixtureData mixture)
        {
            CommonMethods.InitMethod();

            // Each indication list is checked against the phrases allowed for its own fixed danger
            // category id.
            this.ValidateIndications(mixture.Hazards.PhysicalHazards.PhysicalHazardStatements, new Guid("703DEBA3-1949-48F5-87CE-6A32AC5190DE"));
            this.ValidateIndications(mixture.Hazards.PhysicalHazards.PhysicalSupplementalInformation, new Guid("A0668997-639C-48F2-880B-DE85A7B1EE79"));
            this.ValidateIndications(mixture.Hazards.HealthHazards.HealthSupplementalInformation, new Guid("1FE00656-0EA7-45A7-A18C-77F799B1A7E5"));
            this.ValidateIndications(mixture.Hazards.EnvironmentalHazards.EnvironmentalSupplementalInformation, new Guid("373F7A28-56DC-4755-95E0-7E6E65DB433E"));
            this.ValidateIndications(mixture.Hazards.SupplementalInformation, new Guid("EAF7FFF5-445F-49B1-941E-692967281C48"));
        }

        private void ValidateIndications(List<HazardIndicationData> indications, Guid dangerCategory)
        {
            CommonMethods.InitMethod();

            // The allowed phrases are loaded once. Each indication ID is then matched with a
            // DataTable.Select filter on ghs_ID. The first unmatched ID throws, and an empty list
            // passes.
            var table = mc_GHSPhrases_DangerCategory.Listmc_GHSPhrases_DangerCategoryByFKeyDc_ID(dangerCategory);
            foreach (HazardIndicationData indication in indications)
            {
                string filterExpression = "ghs_ID  = '" + indication.ID + "'";
                if (table.mc_GHSPhrases_DangerCategory.Select(filterExpression).Length == 0)
                {
                    throw new BusinessException(-1, "#Invalid Indications Found {0}#", new ArrayList() { "test" }, ExceptionSeverity.User, "Invalid Indications Found");
                }

            }
        }
    }
}
