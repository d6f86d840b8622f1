/*
 * Describes a bulk write: the target entity, batch size, option flags and rows as case-insensitive
 * dictionaries; the response reports rows affected and elapsed time.
 */
using System;
using System.Collections.Generic;
using Pelmevia.MobileAsset.Common;
using Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    public class BulkOperationRequestModel
    {
        /// <summary>
        /// Each option is a separate bit, so options combine with | and are tested with &amp; or
        /// HasFlag.
        /// </summary>
        [Flags]
        public enum Options : Int32
        {
            DisableTransactionScope                 = 0x0010,
            UseEntityListInsert                     = 0x0040,
            DisableEntityValidation                 = 0x0100,
            DisableEntityChangeTrack                = 0x0400,
            UseSqlBulkOperations                    = 0x100000,
            UseDatabaseAutoIdentity                 = 0x400000,
        }

        public virtual Options Flags { get; set; }
        public string TargetEntityName { get; set; }
        public virtual string EncryptedEntityAnagram { get; set; }
        public virtual Int32 BatchSize { get; set; }
        public virtual List<InvariantCultureIgnoreCaseDictionary> Data { get; set; }

        public BulkOperationRequestModel()
        {
            BatchSize = 500; // Default.
            // The default combines 0x0100 | 0x0400 | 0x100000 | 0x400000 = 0x500500;
            // transaction-scope disabling and list insert stay off.
            Flags = Options.DisableEntityValidation | Options.DisableEntityChangeTrack | Options.UseSqlBulkOperations | Options.UseDatabaseAutoIdentity;
            // Starts empty rather than null, so rows can be added straight away.
            Data = new List<InvariantCultureIgnoreCaseDictionary>();
        }
    }

    public class BulkOperationResponseModel
    {
        public string EncryptedTargetEntityName { get; set; }

        public Int64 TotalRowsAffected { get; set; }

        public TimeSpan Elapsed { get; set; }

        public object[] Parameters { get; set; }
    }
}
