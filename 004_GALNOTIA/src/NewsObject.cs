/*
 * News data. RootObjectnews is the envelope, and its Result carries a list of
 * CompanyNewsClustersField entries plus a response guid and time. NewsObject repeats the item
 * members under its own name, apart from the envelope. Each int field has a bool Specified
 * companion that records whether it was present, since an int cannot be null. Dates and times stay
 * as strings.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    public class NewsObject
    {
        /// <summary>
        /// Defaults to 0 when absent; assetFieldSpecified below tells a real 0 from a missing
        /// value.
        /// </summary>
        public int assetField { get; set; }

        public bool assetFieldSpecified { get; set; }

        public string channelField { get; set; }

        public int clusterCountField { get; set; }

        public bool clusterCountFieldSpecified { get; set; }

        public string descriptionField { get; set; }

        public string exchangeField { get; set; }

        public string exchangeCodeField { get; set; }

        public string linkField { get; set; }

        public string nameField { get; set; }

        /// <summary>
        /// A string that can already be null, yet it still has a Specified flag, so a reader may
        /// need to check both.
        /// </summary>
        public string pubDateField { get; set; }

        public bool pubDateFieldSpecified { get; set; }

        public int sentimentField { get; set; }

        public bool sentimentFieldSpecified { get; set; }

        public string sourceField { get; set; }

        public string symbolField { get; set; }

        public string titleField { get; set; }

        public string uniqueGuidField { get; set; }

    }

    public class RootObjectnews
    {
        /// <summary>
        /// Null when the payload lacks a Result key.
        /// </summary>
        public Result Result { get; set; }
        public bool Cancelled { get; set; }
        /// <summary>
        /// Typed object, so an error of any JSON shape is kept without a fixed schema.
        /// </summary>
        public object Error { get; set; }
        /// <summary>
        /// UserState has no members, so any content under this key is dropped on reading; only
        /// whether the object is present survives.
        /// </summary>
        public UserState UserState { get; set; }
    }

    /// <summary>
    /// Same members as NewsObject; one element per cluster in Result's list.
    /// </summary>
    public class CompanyNewsClustersField
    {
        public int assetField { get; set; }
        public bool assetFieldSpecified { get; set; }
        public string channelField { get; set; }
        public int clusterCountField { get; set; }
        public bool clusterCountFieldSpecified { get; set; }
        public string descriptionField { get; set; }
        public string exchangeField { get; set; }
        public string exchangeCodeField { get; set; }
        public string linkField { get; set; }
        public string nameField { get; set; }
        public string pubDateField { get; set; }
        public bool pubDateFieldSpecified { get; set; }
        public int sentimentField { get; set; }
        public bool sentimentFieldSpecified { get; set; }
        public string sourceField { get; set; }
        public string symbolField { get; set; }
        public string titleField { get; set; }
        public string uniqueGuidField { get; set; }
    }

    public class Result
    {
        /// <summary>
        /// Null when the key is missing, so iterate only after a null check.
        /// </summary>
        public List<CompanyNewsClustersField> companyNewsClustersField { get; set; }
        public string currentUniqueGuidField { get; set; }
        public string responseDateTimeField { get; set; }
        /// <summary>
        /// Records whether responseDateTimeField was supplied.
        /// </summary>
        public bool responseDateTimeFieldSpecified { get; set; }
    }

    public class UserState
    {
    }

}
