/*
 * Short-backed record status codes; Deleted shares 3 with Disposed, and 4 and 5 have no name.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
    [AssetCloudApi]
    [MobileApi]
    public enum RecordStatus : short
    {
		Unknown = 0,
        Active = 1,
        Inactive = 2,
        Disposed = 3,
        // =3 for backward compatibility
        Deleted = Disposed,
        Downgrade = 6
    }
}
