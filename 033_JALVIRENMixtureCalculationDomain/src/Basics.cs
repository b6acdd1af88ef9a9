using System;
using System.Collections.Generic;

namespace JALVIREN.MixtureCalculation.Domain
{
    /// <summary>A GHS category as offered in the hazard combo boxes (shown by OffCode, valued by Id).</summary>
    [Serializable]
    public class Category
    {
        public int Id { get; set; }
        public string OffCode { get; set; }
    }

    /// <summary>The ATP / ruleset combination a calculation runs under.</summary>
    [Serializable]
    public class Setting
    {
        public int Atp { get; set; }
        public int DescriptionVersion { get; set; }
        public string Ruleset { get; set; }
    }

    /// <summary>
    /// A hazard statement with its class and category. Grids bind to it and address the columns
    /// by position, so the property order is part of the contract.
    /// </summary>
    [Serializable]
    public class HazardIndication
    {
        public Guid ID { get; set; }
        public int Class_Sent_Id { get; set; }
        public int Category_Sent_Id { get; set; }
        public int Indication_Sent_Id { get; set; }
        public string StatementCode { get; set; }
        public string Description { get; set; }
        public string Class { get; set; }
        public string Category { get; set; }
    }

    /// <summary>A (translated) GHS sentence.</summary>
    [Serializable]
    public class GhsSentence
    {
        public int SentId { get; set; }
        public string SentOffCode { get; set; }
        public string SentDescription { get; set; }
        public string InputCode { get; set; }
        public byte[] PictureData { get; set; }
    }

    /// <summary>A hazardous waste property (HP code) with its description.</summary>
    [Serializable]
    public class HazardousWasteProperty
    {
        public int Id { get; set; }
        public string Description { get; set; }

        public HazardousWasteProperty()
        {
        }

        public HazardousWasteProperty(int id, string description)
        {
            Id = id;
            Description = description;
        }
    }

    /// <summary>Versions and ATP descriptions a result was produced with.</summary>
    [Serializable]
    public class Administration
    {
        public Version SoftwareVersion { get; set; }
        public Version DatabaseVersion { get; set; }
        public KeyValuePair<int, GhsSentence> Annex6Atp { get; set; }
        public KeyValuePair<int, GhsSentence> DescriptionAtp { get; set; }
        public string Ruleset { get; set; }
    }

    /// <summary>Official code and description used to look a sentence up.</summary>
    [Serializable]
    public class SentenceInformation
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }

    /// <summary>Classification of a mixture: category per endpoint id.</summary>
    [Serializable]
    public class MixtureParameters : Dictionary<Guid, int>
    {
        public MixtureParameters()
        {
        }

        protected MixtureParameters(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>Severity of a log entry; the numeric values 1 to 4 drive the log grid colours.</summary>
    public enum LogSeverity
    {
        Debug = 0,
        Info = 1,
        Warning = 2,
        Error = 3,
        CriticalMessage = 4,
        Bug = 5,
        MandatoryInformationMissing = 6,
        MandatoryInformationContradiction = 7,
        ErrorWithoutOAH = 8
    }

    /// <summary>One line of a calculation or import log. Grids show the columns in this order.</summary>
    [Serializable]
    public class LogEntry
    {
        public DateTime Time { get; set; }
        public LogSeverity LogSeverity { get; set; }
        public string Location { get; set; }
        public string Message { get; set; }
        public string Description { get; set; }
    }

    /// <summary>Two inputs that together are replaced by one output.</summary>
    [Serializable]
    public class Combination2to1<T>
    {
        public T In1 { get; set; }
        public T In2 { get; set; }
        public T Out { get; set; }
    }

    /// <summary>Three inputs that together are replaced by one output.</summary>
    [Serializable]
    public class Combination3to1<T>
    {
        public T In1 { get; set; }
        public T In2 { get; set; }
        public T In3 { get; set; }
        public T Out { get; set; }
    }

    /// <summary>2-to-1 combinations keyed by their order; they are applied in ascending key order.</summary>
    [Serializable]
    public class Combinations2to1<T> : SortedDictionary<int, Combination2to1<T>>
    {
    }

    /// <summary>3-to-1 combinations keyed by their order; they are applied in ascending key order.</summary>
    [Serializable]
    public class Combinations3to1<T> : SortedDictionary<int, Combination3to1<T>>
    {
    }

    /// <summary>Source of a set of combinations.</summary>
    public interface ICombinatorModel<T>
    {
        T ListCombinations();
    }
}

namespace JALVIREN.MixtureCalculation.Domain.Constant
{
    /// <summary>Approval status of a mixture.</summary>
    public enum Status
    {
        Pending,
        ApprovalPending,
        Approved
    }
}

namespace JALVIREN.MixtureCalculation.Domain.ExposureRoutes
{
    /// <summary>Category per exposure route (0 or -1: none).</summary>
    [Serializable]
    public class ExposureParameters
    {
        public int IndefiniteCategory { get; set; }
        public int DermalCategory { get; set; }
        public int InhalationCategory { get; set; }
        public int OralCategory { get; set; }
    }

    /// <summary>Decides the resulting category and the exposure routes it applies to.</summary>
    public interface IEvaluator
    {
        Tuple<int, ExposureParameters> Evaluate(ExposureParameters input);
    }
}

namespace JALVIREN.MixtureCalculation.Domain.Datasets.Endpoints
{
    /// <summary>An endpoint with its (translated) type and subtype.</summary>
    [Serializable]
    public class Endpoint
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public Guid TypeId { get; set; }
        public string TypeName { get; set; }
        public Guid SubtypeId { get; set; }
        public string SubtypeName { get; set; }
    }
}
