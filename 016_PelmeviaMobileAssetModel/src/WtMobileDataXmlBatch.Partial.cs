/*
 * One uploaded batch of mobile data: device type and name, file name, the XML payload kept as a
 * string, upload time and uploader, a record status, and the WtMobileDataXmlRecord entries that
 * belong to it. MobileDataBatchId is the key and Id mirrors it.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public partial class WtMobileDataXmlBatch : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        #region Construction
        /// <summary>
        /// The record collection starts empty, so entries can be added to a new batch without a
        /// null check.
        /// </summary>
        public WtMobileDataXmlBatch()
        {
            this.MobileDataXmlRecord = new HashSet<WtMobileDataXmlRecord>();
        }
        #endregion

        [XmlIgnore]
        public virtual int Id
        {
            get
            {
                return this.MobileDataBatchId;
            }
            set
            {
                this.MobileDataBatchId = value;
            }
        }

        public int MobileDataBatchId { get; set; }
        public string MobileDataBatchDeviceType { get; set; }
        public string MobileDataBatchDeviceName { get; set; }
        public string MobileDataBatchFileName { get; set; }
        public string MobileDataBatchXmlData { get; set; }

        public DateTime? MobileDataBatchUploadTime
        {
            get { return _fldMobileDataBatchUploadTime; }
            // The upload time is normalized like the audit dates: null is kept, Unspecified is
            // marked UTC, and Local is converted.
            set { _fldMobileDataBatchUploadTime = (value.HasValue) ? ((value.Value.Kind == DateTimeKind.Unspecified) ? ((DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)) : ((DateTime?)value.Value.ToUniversalTime())) : value; }
        }
        private DateTime? _fldMobileDataBatchUploadTime;

        public Guid? MobileDataBatchUploadBy { get; set; }
        public short MobileDataBatchRecordStatus { get; set; }
        public virtual ICollection<WtMobileDataXmlRecord> MobileDataXmlRecord { get; set; }

    }
}
