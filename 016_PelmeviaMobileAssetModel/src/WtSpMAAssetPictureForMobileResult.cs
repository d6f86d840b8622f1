/*
 * Holds one picture attachment record for an asset. Every member is a plain property with no
 * conversion.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpMAAssetPictureForMobileResult
	{
        
        #region PROPERTIES

        /// <summary>
        /// The row number is a nullable long, unlike the int ids below, and stays null if never
        /// set.
        /// </summary>
        public System.Nullable<long> AttachmentRowNumber { get; set; }

        public int PictureId { get; set; }

        public int AssetId { get; set; }

        public string FormType { get; set; }

        public string FileName { get; set; }

        public string DataType { get; set; }

        public short RecordStatus { get; set; }

        public string Guid { get; set; }

        public bool OfflineAttachment { get; set; }

        public System.Nullable<bool> DefaultAttachment { get; set; }

        public int SyncStatus { get; set; }

        #endregion PROPERTIES
    }
}
