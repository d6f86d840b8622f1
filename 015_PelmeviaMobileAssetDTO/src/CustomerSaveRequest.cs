/*
 * Bulk save of CustomerModelInfo records, tagged for both the inventory and asset cloud APIs.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
    [InventoryCloudApi]
    [AssetCloudApi]
    public class CustomerSaveRequest : BulkSaveRequest<CustomerModelInfo>
    {

    }
}
