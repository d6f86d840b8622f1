/*
 * Backend kinds reported by IPelmeviaStorageAdapter.StorageType; nothing is 0, so default matches
 * neither.
 */
namespace Pelmevia.Common.Interface
{
    public enum PelmeviaStorageType
    {
        LocalFileSystem = 1,
        AmazonS3 = 2,
    }
}
