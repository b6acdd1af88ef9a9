// Stand-in for the mixture calculation service, whose engine the tree does not hold. Lists, settings
// and administration are read from the stand-in database through the project's 027 DAL; files and
// HTML go through 026. Calculation and labelling follow one plain rule (see MixtureRule).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using JALVIREN.Framework.Common;
using JALVIREN.MixtureCalculation.Common;
using JALVIREN.MixtureCalculation.DAL;
using JALVIREN.MixtureCalculation.Domain;
using JALVIREN.MixtureCalculation.Domain.Calculation;
using JALVIREN.MixtureCalculation.Domain.Data;
using JALVIREN.MixtureCalculation.Domain.Datasets;
using JALVIREN.MixtureCalculation.Domain.Interfaces;
using Log = JALVIREN.Import.Domain.Log;
using Administration = JALVIREN.MixtureCalculation.Domain.Administration;
using HazardIndication = JALVIREN.MixtureCalculation.Domain.HazardIndication;

namespace JALVIREN.ServiceHostStandIn
{
    public class MixtureCalculatorService : IMixtureCalculator
    {
        private static int Language
        {
            get { return InterfaceBlock.Current.LanguageID; }
        }

        #region Calculation and labelling

        public MixtureCalculation.Domain.MixLab.Result Calculate(MixtureData mixture, string version, int descriptionVersion, bool translate = true)
        {
            CommonMethods.InitMethod();
            // Untranslated: a language with no translations, so the sentences' own texts are read.
            MixtureRule rule = new MixtureRule(translate ? Language : 0);
            MixtureCalculation.Domain.GHSLabelling.Result labelling = rule.Classify(mixture);
            ExtraCalculationResults extra = new ExtraCalculationResults { PhysicalStateDuringUse = mixture.PhysicalStateDuringUse };
            extra.HazardousIngredients.AddRange(rule.HazardousIngredients);
            int atp;
            MixtureResult mixtureResult = CreateMixtureResult(labelling, extra, int.TryParse(version, out atp) ? atp : descriptionVersion);
            mixtureResult.ID = mixture.Number;
            CalculationOverview overview = new CalculationOverview { Mixture = mixture, Result = mixtureResult, Log = labelling.Log };
            return new MixtureCalculation.Domain.MixLab.Result
            {
                LabellingResult = labelling,
                ExtraCalculationResults = extra,
                MixtureResult = mixtureResult,
                Details = new XMLParser().SerializeCalculationOverviewToXmlDocument(overview),
                Log = labelling.Log
            };
        }

        public string CreateCalculationDetailsHtml(string inputMixture, string details, int dataModel)
        {
            CommonMethods.InitMethod();
            // The details are the calculation overview that Calculate wrote: its result is shown
            // the way result files are.
            CalculationOverview overview = new XMLParser().DeserializeXmlDocumentToCalculationOverview(LoadXml(details));
            return new MixtureCalculation.Common.MixLab().CreateMixtureResultHtml(overview.Result);
        }

        public XElement CreateMixtureResultXml(MixtureResult mixtureResult)
        {
            CommonMethods.InitMethod();
            return XElement.Parse(new XMLParser().SerializeMixtureResultToXmlDocument(mixtureResult));
        }

        public MixtureResult CreateMixtureResult(MixtureCalculation.Domain.GHSLabelling.Result result, ExtraCalculationResults extraCalculationResults, int version)
        {
            CommonMethods.InitMethod();
            MixtureResult mixtureResult = new MixtureResult { Label = result.Label };
            mixtureResult.Label.HazardousIngredients.AddRange(extraCalculationResults.HazardousIngredients);
            mixtureResult.ExtraInformation = new ExtraInformation
            {
                PhysicalStateDuringUse = PhysicalState(extraCalculationResults.PhysicalStateDuringUse),
                ATEOral = extraCalculationResults.ATEOral,
                ATEInhalation = extraCalculationResults.ATEInhalation,
                ATEDermal = extraCalculationResults.ATEDermal,
                ConcentrationNoDataOral = extraCalculationResults.ConcentrationNoDataOral,
                ConcentrationNoDataInhalation = extraCalculationResults.ConcentrationNoDataInhalation,
                ConcentrationNoDataDermal = extraCalculationResults.ConcentrationNoDataDermal
            };
            foreach (Classification classification in result.Label.SupplementalInformation.Where(c => c.HazardClass != null && c.HazardClass.SentId != 0))
            {
                mixtureResult.Endpoints.Add(new EndpointResult
                {
                    TypeName = classification.HazardClass.SentDescription,
                    EndpointName = classification.HazardStatement.SentOffCode,
                    Category = classification.Category.SentDescription
                });
            }
            return mixtureResult;
        }

        public string CreateXmlConfiguration(MixtureData mixture)
        {
            CommonMethods.InitMethod();
            return new XMLParser().SerializeMixtureDataToXmlDocument(mixture);
        }

        public MixtureResult ExecuteLabelling(Setting settings, List<Guid> hazards)
        {
            CommonMethods.InitMethod();
            return new MixtureResult { Label = new MixtureRule(Language).Label(hazards, new List<LogEntry>()) };
        }

        public Log ExecuteLabellingAndSaveLabel(Setting settings, int bignr, List<Guid> hazards)
        {
            CommonMethods.InitMethod();
            List<LogEntry> entries = new List<LogEntry>();
            MixtureLabel label = new MixtureRule(Language).Label(hazards, entries);
            Log log = new Log();
            foreach (LogEntry entry in entries)
            {
                log.AddWarning(entry.Message, entry.Description);
            }
            foreach (HazardSentence sentence in label.HazardStatements)
            {
                log.AddInfo(sentence.SentOffCode, sentence.SentDescription);
            }
            // The stand-in keeps no product labels: the label is built, not stored.
            log.AddWarning("Label of product " + bignr + " not saved", "The stand-in service stores no labels.");
            return log;
        }

        public MixtureResult MapResultToRequestedAtpVersion(MixtureResult result, int version)
        {
            CommonMethods.InitMethod();
            // The stand-in database holds one set of sentences for every ATP: nothing to map.
            return result;
        }

        public string TransformResultXml(string resultXml)
        {
            CommonMethods.InitMethod();
            return new MixtureCalculation.Common.MixLab().TransformResultXml(resultXml);
        }

        public string ApplyCSSToHtmlString(string resultHtml)
        {
            return new MixtureCalculation.Common.MixLab().ApplyCSSToHtmlString(resultHtml);
        }

        public string CreateMixtureResultHtml(MixtureResult mixtureResult)
        {
            return new MixtureCalculation.Common.MixLab().CreateMixtureResultHtml(mixtureResult);
        }

        public MixtureData GetMixtureFromConfiguration(string fileName)
        {
            return new MixtureCalculation.Common.MixLab().GetMixtureFromConfiguration(fileName);
        }

        #endregion

        #region Settings and administration

        public Administration GetAdministration(Setting mixLabSetting)
        {
            CommonMethods.InitMethod();
            Administration administration = new Administration
            {
                SoftwareVersion = Assembly.GetExecutingAssembly().GetName().Version,
                Annex6Atp = MixtureCalculation.DAL.Administration.GetAnnex6Description(),
                Ruleset = mixLabSetting == null ? GetDefaultRuleset() : mixLabSetting.Ruleset
            };
            int descriptionAtp = mixLabSetting == null ? GetDefaultDescriptionAtp() : mixLabSetting.DescriptionVersion;
            administration.DescriptionAtp = new KeyValuePair<int, GhsSentence>(descriptionAtp, MixtureCalculation.DAL.Administration.GetAtpDescription(descriptionAtp));
            // The database version: the newest app_DBInfo row, its build number when that is a version.
            DataRow info = app_DBInfo.ListDBInfo().Tables[0].Rows.Cast<DataRow>()
                .OrderByDescending(r => r["ModelVersion"] == DBNull.Value ? 0 : Convert.ToInt32(r["ModelVersion"])).FirstOrDefault();
            if (info != null)
            {
                Version build;
                administration.DatabaseVersion = Version.TryParse(Convert.ToString(info["BuildNr"]), out build)
                    ? build
                    : new Version(info["ModelVersion"] == DBNull.Value ? 0 : Convert.ToInt32(info["ModelVersion"]), 0);
            }
            return administration;
        }

        public int GetDefaultCalculationAtp()
        {
            CommonMethods.InitMethod();
            return ListAtps().DefaultIfEmpty(0).Max();
        }

        public int GetDefaultDescriptionAtp()
        {
            CommonMethods.InitMethod();
            return ListAtps().DefaultIfEmpty(0).Max();
        }

        public string GetDefaultRuleset()
        {
            CommonMethods.InitMethod();
            return ListRulesets().FirstOrDefault();
        }

        public Setting GetDefaultSetting()
        {
            CommonMethods.InitMethod();
            return new Setting { Atp = GetDefaultCalculationAtp(), DescriptionVersion = GetDefaultDescriptionAtp(), Ruleset = GetDefaultRuleset() };
        }

        /// <summary>Null when the ATP or the ruleset is unknown.</summary>
        public Setting GetSettingByAtpAndRuleset(int atp, string ruleset)
        {
            CommonMethods.InitMethod();
            if (!ListAtps().Contains(atp) || !ListRulesets().Contains(ruleset))
            {
                return null;
            }
            return new Setting { Atp = atp, DescriptionVersion = atp, Ruleset = ruleset };
        }

        /// <summary>The ATPs the database describes (AtpVersion).</summary>
        public List<int> ListAtps()
        {
            CommonMethods.InitMethod();
            return AtpVersion.ListAtpVersion().Tables[0].Rows.Cast<DataRow>()
                .Select(r => Convert.ToInt32(r["av_id"])).Distinct().OrderBy(a => a).ToList();
        }

        /// <summary>The Annex VI versions the database holds.</summary>
        public List<int> ListAtpVersions()
        {
            CommonMethods.InitMethod();
            return Annex6Version.ListAnnex6Version().Tables[0].Rows.Cast<DataRow>()
                .Select(r => Convert.ToInt32(r["av_id"])).Distinct().OrderBy(a => a).ToList();
        }

        /// <summary>The rulesets offered: appSetting Rulesets (comma separated), by default CLP.</summary>
        public List<string> ListRulesets()
        {
            CommonMethods.InitMethod();
            string rulesets = ConfigurationManager.AppSettings["Rulesets"] ?? "CLP";
            return rulesets.Split(',').Select(r => r.Trim()).Where(r => r.Length > 0).ToList();
        }

        #endregion

        #region Lists

        public Dictionary<int, string> ListCategories()
        {
            CommonMethods.InitMethod();
            return new Categories().ListCategories();
        }

        /// <summary>
        /// The categories of a calculation class in their configured order, shown by their (translated) name,
        /// after the empty one (Id 0: not classified), which MixLab's combo boxes select for no category.
        /// </summary>
        public List<Category> ListCategoriesByCalculationClass(Guid guid)
        {
            CommonMethods.InitMethod();
            Dictionary<int, string> names = new Categories().ListCategories();
            return new[] { 0 }.Concat(GHSCategories.ListCategoriesByCalculationClass(guid).Tables[0].Rows.Cast<DataRow>()
                .Select(r => Convert.ToInt32(r["ghs_CategoryID"])))
                .Select(id => new Category { Id = id, OffCode = id == 0 ? "" : names.ContainsKey(id) ? names[id] : id.ToString() }).ToList();
        }

        public List<HazardIndication> ListClassificationHazards()
        {
            CommonMethods.InitMethod();
            return ToHazardIndications(MixtureCalculation.DAL.HazardIndication.ListClassificationHazards(Language));
        }

        public Dictionary<Guid, string> ListEndpoints()
        {
            CommonMethods.InitMethod();
            return new EndpointsReader().ListEndpointDescriptions();
        }

        public List<HazardIndication> ListHazardIndicationsByDangerCategory(Guid guid)
        {
            CommonMethods.InitMethod();
            return ToHazardIndications(MixtureCalculation.DAL.HazardIndication.ListClassificationHazardsByDangerCategory(guid, Language));
        }

        public Dictionary<int, string> ListLanguages()
        {
            CommonMethods.InitMethod();
            return bdb_Languages.ListLanguages().Tables[0].Rows.Cast<DataRow>()
                .ToDictionary(r => Convert.ToInt32(r["lang_id"]), r => Convert.ToString(r["lang_name"]));
        }

        public tdsmc_PhysicalStates ListPhysicalStates()
        {
            CommonMethods.InitMethod();
            return mc_PhysicalStates.ListPhysicalStates();
        }

        #endregion

        internal static List<HazardIndication> ToHazardIndications(tdsHazardIndication data)
        {
            return data.Tables[0].Rows.Cast<DataRow>().Select(r => new HazardIndication
            {
                ID = new Guid(Convert.ToString(r["ghs_ID"])),
                Class_Sent_Id = r["hc_sent_id"] == DBNull.Value ? 0 : Convert.ToInt32(r["hc_sent_id"]),
                Category_Sent_Id = r["c_sent_id"] == DBNull.Value ? 0 : Convert.ToInt32(r["c_sent_id"]),
                Indication_Sent_Id = r["ghs_sent_id"] == DBNull.Value ? 0 : Convert.ToInt32(r["ghs_sent_id"]),
                StatementCode = Convert.ToString(r["ghs_PhraseCode"]),
                Description = Convert.ToString(r["ghs_Description"]),
                Class = Convert.ToString(r["hc_Description"]),
                Category = Convert.ToString(r["c_Description"])
            }).ToList();
        }

        private static GhsSentence PhysicalState(Guid id)
        {
            DataRow row = mc_PhysicalStates.ListPhysicalStatesByPs_Id(id).Tables[0].Rows.Cast<DataRow>().FirstOrDefault();
            if (row == null)
            {
                return null;
            }
            DataRow sentence = MixtureRule.Sentence(Convert.ToInt32(row["sent_id"]));
            return new GhsSentence
            {
                SentId = Convert.ToInt32(row["sent_id"]), SentDescription = Convert.ToString(row["ps_Description"]),
                SentOffCode = Convert.ToString(sentence["sent_offCode"]), InputCode = Convert.ToString(sentence["inputcode"])
            };
        }

        private static System.Xml.XmlDocument LoadXml(string xml)
        {
            System.Xml.XmlDocument document = new System.Xml.XmlDocument();
            document.LoadXml(xml);
            return document;
        }
    }
}
