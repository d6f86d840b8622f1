/*
 * CRUD modes as separate bits 1, 2, 4 and 8, with 0 unspecified; without [Flags], a combined value
 * prints as a number.
 */
namespace Pelmevia.Common.Interface
{
    public enum RepositoryRequestingAppIdCrudMode
    {
        Uspecified = 0x0000,
        Create = 0x0001,
        Read = 0x0002,
        Update = 0x0004,
        Delete = 0x0008
    }
}
