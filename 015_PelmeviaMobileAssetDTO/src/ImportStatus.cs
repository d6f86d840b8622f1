/*
 * Serializable summary of one form import: form id and name, job token, record and error counts
 * and the last file name, with the success count derived from the two counts.
 */
using System;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    public class ImportStatus
    {
        public int FormId { get; set; }
        public string FormName { get; set; }
        /// <summary>
        /// Just for Asset agile, not need for MA agile
        /// </summary>
        public string JobToken { get; set; }
        public int TotalRecords { get; set; }

        public int TotalErrors { get; set; }

        /// <summary>
        /// Records minus errors, clamped at zero: 10 records and 3 errors give 7, while 2 records
        /// and 5 errors give 0 rather than -3.
        /// </summary>
        public int TotalSuccess
        {
            get
            {
                return (TotalRecords - TotalErrors) >= 0 ? (TotalRecords - TotalErrors) : 0;
            }
        }

        public string LastImportFileName { get; set; }
    }
}
