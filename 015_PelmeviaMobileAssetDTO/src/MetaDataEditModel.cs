/*
 * Custom field attribute update exposed through IMetaDataEditModel. It holds a field id and name,
 * current and default singular and plural labels, and nullable visibility, read-only, grid,
 * required, device, maintenance, length, data type and decimal settings. It also has flags for
 * first-as-default and reset-to-default. Because every setting is nullable, an instance can carry
 * any subset of them; the class itself has no logic.
 */
using Newtonsoft.Json.Linq;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Common;
using Pelmevia.MobileAsset.Model;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// A means to set/update Custom Field attribute properties such as visible, required, default label, default plural label
    /// </summary>
    public class MetaDataEditModel : IMetaDataEditModel
    {         
        public int FfmId { get; set; }                                  
		public string FfmField { get; set; }
		public string FflLabel { get; set; }     
		public string FflLabelPlural { get; set; }
		public string FflDefaultLabel { get; set; }
		public string FflDefaultLabelPlural { get; set; }   
		public bool? FfmVisible { get; set; }
		public bool? FfmReadOnly { get; set; }
		public bool? FfmVisibleOnGrid { get; set; }
		public bool? FfmRequired { get; set; }
		public bool? FfmSentToDevice { get; set; }
		public bool? FfmMaintenanceVisible { get; set; }
		public bool? FfmMaintenanceRequired { get; set; } 
		public bool? FfmDefaultVisible { get; set; }
		public int? FfmMaxLength { get; set; }
		public int? FfmMinLength { get; set; }
		public int?  FfmDataType { get; set; }
		public int?  FfmDecimalPlace { get; set; }
		public bool? FirstAsDefault { get; set; }
		public bool? FfmDefaultRequired { get; set; }
		public bool? ResetToDefault { get; set; }
    }

}
