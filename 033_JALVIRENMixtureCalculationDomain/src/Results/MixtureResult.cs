using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace JALVIREN.MixtureCalculation.Domain
{
    /// <summary>The classification and label of a mixture (root of the *_Result.xml files).</summary>
    [Serializable]
    public class MixtureResult
    {
        public int ID { get; set; }
        public MixtureLabel Label { get; set; }
        public ExtraInformation ExtraInformation { get; set; }
        public List<EndpointResult> Endpoints { get; set; }

        public MixtureResult()
        {
            Label = new MixtureLabel();
            ExtraInformation = new ExtraInformation();
            Endpoints = new List<EndpointResult>();
        }
    }

    /// <summary>The label elements of a mixture.</summary>
    [Serializable]
    public class MixtureLabel
    {
        public List<HazardSentence> SignalWord { get; set; }
        public List<HazardPicture> Pictogram { get; set; }
        public List<HazardPicture> OptionalPictogram { get; set; }
        public List<HazardSentence> HazardStatements { get; set; }
        public List<PrecautionaryStatement> PrecautionaryStatements { get; set; }
        /// <summary>Precautionary statements per audience (General, PublicUse, ProfessionalUse).</summary>
        public SerializableDictionary<string, List<PrecautionaryStatement>> PriorityPrecautionaryStatements { get; set; }
        public List<Classification> SupplementalInformation { get; set; }
        public HazardousIngredients HazardousIngredients { get; set; }

        public MixtureLabel()
        {
            SignalWord = new List<HazardSentence>();
            Pictogram = new List<HazardPicture>();
            OptionalPictogram = new List<HazardPicture>();
            HazardStatements = new List<HazardSentence>();
            PrecautionaryStatements = new List<PrecautionaryStatement>();
            PriorityPrecautionaryStatements = new SerializableDictionary<string, List<PrecautionaryStatement>>();
            SupplementalInformation = new List<Classification>();
            HazardousIngredients = new HazardousIngredients();
        }
    }

    [Serializable]
    public class HazardSentence : GhsSentence
    {
    }

    [Serializable]
    public class HazardPicture : GhsSentence
    {
    }

    /// <summary>
    /// A precautionary statement. Mark 1 highlights it, 2 hides its code, -1 strikes it through.
    /// </summary>
    [Serializable]
    public class PrecautionaryStatement : GhsSentence
    {
        public int Mark { get; set; }
        public int Priority { get; set; }
    }

    /// <summary>A hazard class, category and resulting hazard statement.</summary>
    [Serializable]
    public class Classification
    {
        public GhsSentence HazardClass { get; set; }
        public GhsSentence Category { get; set; }
        public GhsSentence HazardStatement { get; set; }
    }

    /// <summary>An ingredient that has to be named on the label, with its share of the limit.</summary>
    [Serializable]
    public class HazardousIngredient
    {
        public Guid CalculationClassId { get; set; }
        public string CalculationClass { get; set; }
        public string Name { get; set; }
        /// <summary>Share of the concentration limit (1 = 100%); -1 when not applicable.</summary>
        public decimal Priority { get; set; }
    }

    [Serializable]
    public class HazardousIngredients : List<HazardousIngredient>
    {
    }

    /// <summary>Acute toxicity estimates and the physical state the mixture was calculated for.</summary>
    [Serializable]
    public class ExtraInformation
    {
        public GhsSentence PhysicalStateDuringUse { get; set; }
        public decimal ATEOral { get; set; }
        public decimal ATEInhalation { get; set; }
        public decimal ATEDermal { get; set; }
        public decimal ConcentrationNoDataOral { get; set; }
        public decimal ConcentrationNoDataInhalation { get; set; }
        public decimal ConcentrationNoDataDermal { get; set; }
    }

    /// <summary>The category found for one endpoint.</summary>
    [Serializable]
    public class EndpointResult
    {
        public Guid EndpointId { get; set; }
        public string TypeName { get; set; }
        public string EndpointName { get; set; }
        public string Category { get; set; }
    }

    /// <summary>
    /// The document the result style sheets transform: the result with the moment it was written.
    /// </summary>
    [Serializable]
    public class Output
    {
        public DateTime Created { get; set; }
        public MixtureResult MixtureResult { get; set; }

        public Output()
        {
        }

        public Output(MixtureResult mixtureResult)
        {
            Created = DateTime.Now;
            MixtureResult = mixtureResult;
        }

        /// <summary>The XML text of this output (UTF-8 declaration).</summary>
        public string XMLSerialize()
        {
            var serializer = new XmlSerializer(typeof(Output));
            using (var stream = new MemoryStream())
            {
                using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true }))
                {
                    serializer.Serialize(writer, this);
                }
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }
}

namespace JALVIREN.MixtureCalculation.Domain.Calculation
{
    using JALVIREN.MixtureCalculation.Domain.Data;

    /// <summary>Results of a calculation besides the classification: estimates and label ingredients.</summary>
    [Serializable]
    public class ExtraCalculationResults
    {
        public Guid PhysicalStateDuringUse { get; set; }
        public decimal ATEOral { get; set; }
        public decimal ATEInhalation { get; set; }
        public decimal ATEDermal { get; set; }
        public decimal ConcentrationNoDataOral { get; set; }
        public decimal ConcentrationNoDataInhalation { get; set; }
        public decimal ConcentrationNoDataDermal { get; set; }
        public HazardousIngredients HazardousIngredients { get; set; }

        public ExtraCalculationResults()
        {
            HazardousIngredients = new HazardousIngredients();
        }
    }

    /// <summary>The input mixture of a calculation with its outcome and log, as kept for review.</summary>
    [Serializable]
    public class CalculationOverview
    {
        public MixtureData Mixture { get; set; }
        public MixtureResult Result { get; set; }
        public List<LogEntry> Log { get; set; }

        public CalculationOverview()
        {
            Log = new List<LogEntry>();
        }
    }
}

namespace JALVIREN.MixtureCalculation.Domain.GHSLabelling
{
    /// <summary>The hazards found for a mixture and the label built from them.</summary>
    [Serializable]
    public class Result
    {
        public List<Guid> Hazards { get; set; }
        public MixtureLabel Label { get; set; }
        public List<LogEntry> Log { get; set; }

        public Result()
        {
            Hazards = new List<Guid>();
            Label = new MixtureLabel();
            Log = new List<LogEntry>();
        }
    }
}

namespace JALVIREN.MixtureCalculation.Domain.MixLab
{
    using JALVIREN.MixtureCalculation.Domain.Calculation;

    /// <summary>Everything a calculation returns to MixLab.</summary>
    [Serializable]
    public class Result
    {
        public GHSLabelling.Result LabellingResult { get; set; }
        public ExtraCalculationResults ExtraCalculationResults { get; set; }
        public MixtureResult MixtureResult { get; set; }
        /// <summary>Calculation details (XML), input of CreateCalculationDetailsHtml.</summary>
        public string Details { get; set; }
        public List<LogEntry> Log { get; set; }

        public Result()
        {
            Log = new List<LogEntry>();
        }
    }
}
