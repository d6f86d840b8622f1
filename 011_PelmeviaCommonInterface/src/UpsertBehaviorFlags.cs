using System;

namespace Pelmevia.Common.Interface
{
    [Flags]
    public enum UpsertBehaviorFlags
    {
        Normal = 0,

        DisableUpdateExisting = 0x0010,
        DisableInsertNew = 0x0020,
        /// <summary>
        /// ReadOnly is 0x30, which disables both insert and update.
        /// </summary>
        ReadOnly = DisableInsertNew | DisableUpdateExisting,

        EmitStoreProcResultsetColumnNames = 1024,
        EnableNullValueCompositeKeyMatching = 16384,
        IdentityPrimaryKeyLogicalUnique = 65536, //assume all rows are logically unique even if Identity column is 0, for array insert and sp like "useds_i_saved_inventory_site_asset_of_inventory_session"
        /// <summary>
        /// 0x30000 includes the 65536 bit, so testing this flag with HasFlag also matches
        /// IdentityPrimaryKeyLogicalUnique.
        /// </summary>
        IdentityPrimaryKeyNoMatchNonPositiveValues = 0x00030000,//Since "non-positive values" are not database valids Id. This default limits common memory-to-memory reconkiling between UI and API since client needs to reset them to 0 (actually resetting to not changed).
        IdentityPrimaryKeyDoNotAssumeNoMatchNonPositiveValues = 0x00040000,
    }
}
