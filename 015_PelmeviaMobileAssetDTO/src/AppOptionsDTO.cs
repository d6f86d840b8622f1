using System;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// An other option section
    /// </summary>
    public class AppOptionSections
    {
        /// <summary>
        /// Application option section name
        /// </summary>
        public string AppOptionSection { get; set; }

        /// <summary>
        /// Application option section name language label 
        /// </summary>
        public string AppOptionSectionLangLabel { get; set; }
    }

    /// <summary>
    /// Date based other application options model
    /// </summary>
    [Serializable]
    public class AppOptionsDateModel
    {
        /// <summary>
        /// Application option code
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// If option is shared for all application instances or not.
        /// </summary>
        public bool IsSharedForAllApplications { get; set; } = true;

        /// <summary>
        /// Value of application option
        /// </summary>
        public DateTime Value { get; set; }
    }

    /// <summary>
    /// Other application options model
    /// </summary>
    [Serializable]
    public class AppOptionsModel
    {
        /// <summary>
        /// Application option code
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Application option value
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Application id
        /// </summary>
        public int ApplicationId { get; set; }
    }

    /// <summary>
    /// An other option list model
    /// </summary>
    public class AppOptionsListModel
    {
        /// <summary>
        /// Application option code
        /// </summary>
        public string AppOptionCode { get; set; }

        /// <summary>
        /// Application option Name
        /// </summary>
        public string AppOptionName { get; set; }

        /// <summary>
        /// Application option section
        /// </summary>
        public string AppOptionSection { get; set; }

        /// <summary>
        /// Application option section name language label
        /// </summary>
        public string AppOptionSectionLangLabel { get; set; }

        /// <summary>
        /// Application option value
        /// </summary>
        public string AppOptionValue { get; set; }

        /// <summary>
        /// Application option type
        /// </summary>
        public string AppOptionType { get; set; }

        /// <summary>
        /// Application option description
        /// </summary>
        public string AppOptionDescription { get; set; }

        /// <summary>
        /// Application option flag
        /// </summary>
        public bool? AppOptionFlag { get; set; }

        /// <summary>
        /// Application option record status
        /// </summary>
        public short AppOptionRecordStatus { get; set; }

        /// <summary>
        /// Application option last updated by
        /// </summary>
        public string AppOptionLastUpdatedBy { get; set; }

        /// <summary>
        /// Application option last updated date
        /// </summary>
        public DateTime? AppOptionLastUpdatedDate { get; set; }
    }
}
