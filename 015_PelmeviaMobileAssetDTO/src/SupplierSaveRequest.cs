/*
 * Bulk save request typed to SupplierModelInfo, adding nothing to BulkSaveRequest.
 */
using Pelmevia.MobileAsset.Common;

namespace Pelmevia.MobileAsset.DTO
{
    public class SupplierSaveRequest : BulkSaveRequest<SupplierModelInfo> { }
}
