/*
 * Diff change kinds, implicitly numbered from 0 (Unchanged) through 4 (Modified).
 */
namespace DiffPlex.DiffBuilder.Model
{
    public enum ChangeType
    {
        Unchanged,
        Deleted,
        Inserted,
        Imaginary,
        Modified
    }
}
