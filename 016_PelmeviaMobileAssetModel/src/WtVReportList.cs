/*
 * IPelmeviaEntity property bag for report data that also implements IPelmeviaApplicationId. It
 * stores the application id as an Int16 and converts it to and from WtApplicationId in the two
 * methods.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVReportList : IPelmeviaEntity, IPelmeviaApplicationId
    {
        public virtual WtApplicationId GetApplicationId ()
        {
            // Casts the stored Int16 to the enum without checking that it is a defined member, so
            // an unknown number comes back as an unnamed enum value.
            return (WtApplicationId) this.ApplicationId;
        }

        public virtual void SetApplicationId ( WtApplicationId newValue )
        {
            // The enum is narrowed through int to short. Once ApplicationId is non-zero, further
            // calls leave it alone: if it was set to 3, a later request for 5 still leaves 3.
            if (( newValue != WtApplicationId.None ) && ( this.ApplicationId == 0 ))
                this.ApplicationId = (short) (int) newValue;
        }
        
        public int ReportId { get; set; }
        
        private Int16 _fldApplicationId = 0;
        public Int16 ApplicationId {
			get { return _fldApplicationId; }
			set { _fldApplicationId = value; }
		}
		
        public int ReportSignatureId { get; set; }
        public string  ReportName { get; set; }
        public string  ReportNameLangLabel { get; set; }
        public string  ReportDescription { get; set; }
        public string  ReportDescLangLabel { get; set; }
        public string  ReportOrientation { get; set; }
        public int ReportCategoryId { get; set; }
        public Nullable<int> ReportDisplayOrder { get; set; }
        public string  ReportFileName { get; set; }
        public Boolean ReportDefault { get; set; }
        public Int16 ReportRecordStatus { get; set; }
        public Int16 LicenseVersion { get; set; }
        public Int32 HasBackup { get; set; }
    }
}
