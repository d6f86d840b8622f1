using System;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// Result row of the app-option procedure. ApplicationId and AppOptionRecordStatus are
    /// non-nullable, so a missing column value reads as 0 here.
    /// </summary>
    public class WtSpAppOptionCrudResult
    {
        /// <summary> Property for procedure argument AppOptionRowNumber </summary>
        public long? AppOptionRowNumber { get; set; }
        /// <summary> Property for procedure argument AppOptionCode </summary>
        public string AppOptionCode { get; set; }
        /// <summary> Property for procedure argument ApplicationId </summary>
        private short _fldApplicationId = 0;
        /// <summary>
        /// The backing field starts at 0, so an object that is never assigned reports application
        /// 0.
        /// </summary>
        public short ApplicationId
        {
            get
            {
                return _fldApplicationId;
            }
            set
            {
                _fldApplicationId = value;
            }
        }

        /// <summary> Property for procedure argument AppOptionName </summary>
        public string AppOptionName { get; set; }
        /// <summary> Property for procedure argument AppOptionValue </summary>
        public string AppOptionValue { get; set; }
        /// <summary> Property for procedure argument AppOptionRecordStatus </summary>
        public short AppOptionRecordStatus { get; set; }
        /// <summary> Property for procedure argument AppOptionRowVersion </summary>
        public byte[] AppOptionRowVersion { get; set; }
        /// <summary> Property for procedure argument AppOptionType </summary>
        public string AppOptionType { get; set; }
        /// <summary> Property for procedure argument AppOptionNameLangLabel </summary>
        public string AppOptionNameLangLabel { get; set; }
        /// <summary> Property for procedure argument AppOptionSection </summary>
        public string AppOptionSection { get; set; }
        /// <summary> Property for procedure argument AppOptionSectionLangLabel </summary>
        public string AppOptionSectionLangLabel { get; set; }
        /// <summary> Property for procedure argument AppOptionDescription </summary>
        public string AppOptionDescription { get; set; }
        /// <summary> Property for procedure argument AppOptionDescLangLabel </summary>
        public string AppOptionDescLangLabel { get; set; }
        /// <summary> Property for procedure argument LicenseVersion </summary>
        public short LicenseVersion { get; set; }

        // !!! GenXSource: Ctor-Main(0) +++
        public WtSpAppOptionCrudResult()
        {
        }
        // !!! GenXSource: Ctor-Main(0) ---
    }
}
