/*
 * Holds one record of values as public get and set properties, with no logic or validation, so
 * callers may set or read any property in any order.
 */
using System.Runtime.CompilerServices;

namespace ActiveDirectoryLDSExtractionTool
{
    public class MetaDataEditModel
    {
        /// <summary>
        /// The empty constructor leaves FfmId at 0 and every other property null until it is set.
        /// </summary>
        public MetaDataEditModel()
        {
        }
        public int FfmId { get; set; }
        public string FfmField { get; set; }
        public string FflLabel { get; set; }
        public string FflLabelPlural { get; set; }
        public string FflDefaultLabel { get; set; }
        public string FflDefaultLabelPlural { get; set; }
        /// <summary>
        /// Nullable flags keep null apart from false, so readers must handle three states.
        /// </summary>
        public bool? FfmVisible { get; set; }
        public bool? FfmVisibleOnGrid { get; set; }
        public bool? FfmRequired { get; set; }
        public bool? FfmSentToDevice { get; set; }
        public bool? FfmMaintenanceVisible { get; set; }
        public bool? FfmMaintenanceRequired { get; set; }
        public bool? FfmDefaultVisible { get; set; }
        /// <summary>
        /// Nothing here checks lengths against each other or against FfmDataType; any int or null
        /// is stored as given.
        /// </summary>
        public int? FfmMaxLength { get; set; }
        public int? FfmMinLength { get; set; }
        public int? FfmDataType { get; set; }
        public int? FfmDecimalPlace { get; set; }
        public bool? FirstAsDefault { get; set; }
        public bool? FfmDefaultRequired { get; set; }
        public bool? ResetToDefault { get; set; }
    }
}
