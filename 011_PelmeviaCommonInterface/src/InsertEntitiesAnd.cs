/*
 * Flags telling an insert call what else to do; values combine with |.
 */
using System;

namespace Pelmevia.Common.Interface
{
    [Flags]
    public enum InsertEntitiesAnd
    {
        DoNothingElse = 0,
        InvokeSaveChangesImmediately = 1 << 1,
        DisableValidation = 1 << 2,
        DetachAllEntities = 1 << 4,
        /// <summary>
        /// Sets all three flags: 2 | 4 | 16 = 22.
        /// </summary>
        SaveChangesAndDetach = InvokeSaveChangesImmediately | DisableValidation | DetachAllEntities
    }
}
