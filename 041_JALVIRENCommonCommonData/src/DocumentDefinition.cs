using System;
using System.Collections.Generic;

namespace JALVIREN.Common.CommonData
{
    /// <summary>
    /// The kind of document a report produces: the report, which headers are shown, the sentence
    /// priority set, the name types and languages, the product action log and the picture size.
    /// </summary>
    public class DocumentDefinition
    {
        public int? ReportID { get; set; }

        /// <summary>Header (title) id to shown/hidden; null shows every header.</summary>
        public SerializableDictionary<int, bool> HeaderStates { get; set; }

        public Guid? SentencePrioritySet { get; set; }

        /// <summary>The view entity whose properties the report shows; set while loading.</summary>
        public Guid? PropertyControlSet { get; set; }

        public List<int> ProductNameTypes { get; set; }
        public List<int> ProductNameLanguages { get; set; }
        public bool IncludeProductActionLog { get; set; }
        public DateTime? ProductActionLogSince { get; set; }

        /// <summary>The picture column of bdb_Pictures that reports show.</summary>
        public ImageResolutions ImageResolution { get; set; } = ImageResolutions.pict_dataMR;
    }

    /// <summary>
    /// Picture sizes; each member name is a column of bdb_Pictures.
    /// </summary>
    public enum ImageResolutions
    {
        pict_dataLR,
        pict_dataMR,
        pict_dataHR,
        pict_thumb
    }
}
