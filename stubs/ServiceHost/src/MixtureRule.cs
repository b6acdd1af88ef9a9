// Stand-in for the classification engine, which the tree does not hold. One plain rule: a category
// of a calculation class that ingredients carry passes to the mixture when the summed concentration
// of the ingredients that carry it reaches the concentration limit stored for it
// (mc_CalculationStepsConfiguration; an ingredient's own specific limit for the class and category
// counts instead for that ingredient, so the sum is taken as shares of the limits). Of one class,
// the first passing category in the class's configured order is the mixture's. The hazard
// statements entered on the mixture itself (physical hazards, supplemental information) pass as
// they are. The label lists the hazard statements of everything that passed.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using JALVIREN.MixtureCalculation.DAL;
using JALVIREN.MixtureCalculation.Domain;
using JALVIREN.MixtureCalculation.Domain.Data;
using LabellingResult = JALVIREN.MixtureCalculation.Domain.GHSLabelling.Result;

namespace JALVIREN.ServiceHostStandIn
{
    public sealed class MixtureRule
    {
        private const string Location = "MixtureRule";
        private readonly int Language;

        public MixtureRule(int language)
        {
            Language = language;
        }

        /// <summary>The ingredients named on the label, filled by Classify.</summary>
        public List<HazardousIngredient> HazardousIngredients { get; } = new List<HazardousIngredient>();

        public LabellingResult Classify(MixtureData mixture)
        {
            LabellingResult result = new LabellingResult();
            List<Guid> hazards = new List<Guid>();
            HazardsData own = mixture.Hazards;
            foreach (List<HazardIndicationData> list in new[] { own.PhysicalHazards.PhysicalHazardStatements, own.PhysicalHazards.PhysicalSupplementalInformation,
                own.HealthHazards.HealthSupplementalInformation, own.EnvironmentalHazards.EnvironmentalSupplementalInformation, own.SupplementalInformation })
            {
                hazards.AddRange(list.Select(h => h.ID));
            }

            foreach (CalculationClass calculationClass in CalculationClass.All)
            {
                List<IGrouping<int, IngredientData>> carried = mixture.Ingredients
                    .Where(i => calculationClass.Get(i.Hazards) > 0)
                    .GroupBy(i => calculationClass.Get(i.Hazards)).ToList();
                if (carried.Count == 0) { continue; }
                List<int> order = GHSCategories.ListCategoriesByCalculationClass(calculationClass.Id).Tables[0].Rows.Cast<DataRow>()
                    .Select(r => Convert.ToInt32(r["ghs_CategoryID"])).ToList();
                foreach (IGrouping<int, IngredientData> category in carried.OrderBy(g => order.Contains(g.Key) ? order.IndexOf(g.Key) : int.MaxValue))
                {
                    decimal? limit = StoredLimit(calculationClass.Id, category.Key);
                    decimal share = 0;
                    List<HazardousIngredient> carriers = new List<HazardousIngredient>();
                    foreach (IngredientData ingredient in category)
                    {
                        CustomConcentrationLimit custom = ingredient.CustomConcentrationLimits
                            .FirstOrDefault(l => l.Endpoint == calculationClass.Id && l.Category == category.Key && l.Limit > 0);
                        decimal? ingredientLimit = custom != null ? custom.Limit : limit;
                        if (ingredientLimit == null || ingredientLimit <= 0) { continue; }
                        decimal part = ingredient.Concentration / ingredientLimit.Value;
                        share += part;
                        carriers.Add(new HazardousIngredient { CalculationClassId = calculationClass.Id, CalculationClass = calculationClass.Name, Name = ingredient.Name, Priority = part });
                    }
                    string what = calculationClass.Name + ", category " + category.Key;
                    if (carriers.Count == 0)
                    {
                        Log(result, LogSeverity.Warning, "No concentration limit for " + what, "Nothing stored in mc_CalculationStepsConfiguration.");
                        continue;
                    }
                    decimal sum = category.Sum(i => i.Concentration);
                    if (share < 1)
                    {
                        Log(result, LogSeverity.Info, what + " does not pass", string.Format("{0}% of the ingredients carrying it, limit {1}%.", sum, limit));
                        continue;
                    }
                    Log(result, LogSeverity.Info, what + " passes", string.Format("{0}% of the ingredients carrying it, limit {1}%.", sum, limit));
                    HazardousIngredients.AddRange(carriers);
                    hazards.AddRange(Statements(calculationClass.Id, category.Key));
                    break;
                }
            }

            result.Hazards = hazards.Distinct().ToList();
            result.Label = Label(result.Hazards, result.Log);
            return result;
        }

        /// <summary>The label of the given hazard statements (GHSPhrases ids).</summary>
        public MixtureLabel Label(IEnumerable<Guid> hazards, List<LogEntry> log)
        {
            MixtureLabel label = new MixtureLabel();
            foreach (Guid hazard in hazards.Distinct())
            {
                DataRow row = MixtureCalculation.DAL.HazardIndication.ListHazardsByPhraseId(hazard, Language).Tables[0].Rows.Cast<DataRow>().FirstOrDefault();
                if (row == null)
                {
                    log.Add(Entry(LogSeverity.Warning, "Unknown hazard statement " + hazard, null));
                    continue;
                }
                HazardSentence statement = new HazardSentence
                {
                    SentId = row["ghs_sent_id"] == DBNull.Value ? 0 : Convert.ToInt32(row["ghs_sent_id"]),
                    SentOffCode = Convert.ToString(row["ghs_PhraseCode"]),
                    SentDescription = Convert.ToString(row["ghs_Description"])
                };
                statement.InputCode = Convert.ToString(Sentence(statement.SentId)["inputcode"]);
                label.HazardStatements.Add(statement);
                label.SupplementalInformation.Add(new Classification
                {
                    HazardClass = new GhsSentence { SentId = row["hc_sent_id"] == DBNull.Value ? 0 : Convert.ToInt32(row["hc_sent_id"]), SentDescription = Convert.ToString(row["hc_Description"]) },
                    Category = new GhsSentence { SentId = row["c_sent_id"] == DBNull.Value ? 0 : Convert.ToInt32(row["c_sent_id"]), SentDescription = Convert.ToString(row["c_Description"]) },
                    // A GhsSentence, as declared: the serializer knows no derived type there.
                    HazardStatement = new GhsSentence { SentId = statement.SentId, SentOffCode = statement.SentOffCode, SentDescription = statement.SentDescription, InputCode = statement.InputCode }
                });
            }
            return label;
        }

        /// <summary>
        /// The GHSSentences row of a sentence: its input code and official code, which the Excel
        /// export writes for every sentence ("" where the column is NULL, as Convert.ToString gives).
        /// </summary>
        internal static DataRow Sentence(int sentId)
        {
            DataTable sentences = GHSSentences.ListGHSSentencesBySent_id(sentId).Tables[0];
            return sentences.Rows.Count > 0 ? sentences.Rows[0] : sentences.NewRow();
        }

        private static decimal? StoredLimit(Guid calculationClass, int category)
        {
            DataRow row = mc_CalculationStepsConfiguration.ListCalculationStepsConfigurationByCalculationClassAndComponentCategory(calculationClass, category)
                .Tables[0].Rows.Cast<DataRow>().FirstOrDefault(r => r["csc_ConcentrationLimit"] != DBNull.Value);
            return row == null ? (decimal?)null : Convert.ToDecimal(row["csc_ConcentrationLimit"]);
        }

        /// <summary>The hazard statements of a category of the hazard classes the calculation class stands for.</summary>
        private IEnumerable<Guid> Statements(Guid calculationClass, int category)
        {
            foreach (DataRow link in mc_CalculationClasses_GHSHazardClass.Listmc_CalculationClasses_GHSHazardClassByFKeyCc_Id(calculationClass).Tables[0].Rows)
            {
                foreach (DataRow row in MixtureCalculation.DAL.HazardIndication.ListHazardsByClassAndCategory(Convert.ToInt32(link["hc_ID"]), category, Language).Tables[0].Rows)
                {
                    yield return new Guid(Convert.ToString(row["ghs_ID"]));
                }
            }
        }

        private static void Log(LabellingResult result, LogSeverity severity, string message, string description)
        {
            result.Log.Add(Entry(severity, message, description));
        }

        private static LogEntry Entry(LogSeverity severity, string message, string description)
        {
            return new LogEntry { Time = DateTime.Now, LogSeverity = severity, Location = Location, Message = message, Description = description };
        }
    }
}
