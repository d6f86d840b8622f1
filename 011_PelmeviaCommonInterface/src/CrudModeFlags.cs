/*
 * Defines bit-flag enums for bulk join options, CRUD modes, cumulative log levels and filter
 * options; combined members are built by OR-ing single-bit members, so HasFlag checks on those
 * base bits still match them.
 */
using System;

namespace Pelmevia.Common.Interface
{
    [Flags]
    public enum BulkJoinBehavior
    {
        Default = 0,
        InnerJoin = 1,
        DisableNullValueJoins = 4,
        PersistPrimaryKeyValueTuples = 16,
    }

    [Flags]
    public enum CrudModeFlags
    {
        None = 0,
        Create = 0x00000001,
        Read = 0x00000004,
        Update = 0x00000010,
        Delete = 0x00000040,

        // Aliases //
        InsertInto = 0x00000001,
        SelectFrom = 0x00000004,
        UpdateFrom = 0x00000010,
        /// <summary>
        /// 0x11 is Create | Update, so HasFlag(Create) and HasFlag(Update) are both true for an
        /// upsert.
        /// </summary>
        UpsertMergeInto = 0x00000011,

        /// <summary>
        /// 0x404 keeps the SelectFrom bit, so a check for SelectFrom also matches both join modes.
        /// </summary>
        SelectInnerJoin = 0x00000400 | SelectFrom,
        SelectOuterJoin = 0x00000800 | SelectFrom,

        DisableOutputReturn = unchecked((int)0x20000000),
        DebugPrint = unchecked((int)0x40000000),
    }

    [Flags]
    public enum EPelmeviaLogLevel
    {
        OFF = 0,
        FATAL_BIT = 1 << 0,
        ERROR_BIT = 1 << 1,
        WARN_BIT = 1 << 2,
        INFO_BIT = 1 << 3,
        DEBUG_BIT = 1 << 4,
        VERBOSE_BIT = 1 << 5,
        QUERY_BIT = 1 << 6,
        SECURITY_BIT = 1 << 7,

        /// <summary>
        /// Each level ORs in every bit below it: WARN is 1|2|4 = 7 and VERBOSE is 63; QUERY
        /// branches from ERROR as 3|64 = 67, and SECURITY reaches 255, the same value as AllMask.
        /// </summary>
        FATAL = 0 | FATAL_BIT ,
        ERROR = FATAL | ERROR_BIT,
        WARN = ERROR | WARN_BIT,
        INFO = WARN | INFO_BIT,
        DEBUG = INFO | DEBUG_BIT,
        VERBOSE = DEBUG | VERBOSE_BIT,
        QUERY = ERROR | QUERY_BIT,
        VQUERY = VERBOSE | QUERY_BIT,
        SECURITY = VQUERY | SECURITY_BIT,

        /// <summary>
        /// 256 lies outside the eight bits of AllMask, so it never overlaps a real level.
        /// </summary>
        INVALID_LOG_LEVEL = 1 << 8,

        /// <summary>
        /// Every level bit (0 to 7): log at all levels.
        /// </summary>
        AllMask = FATAL_BIT | ERROR_BIT | WARN_BIT | INFO_BIT | DEBUG_BIT | VERBOSE_BIT | QUERY_BIT | SECURITY_BIT,
        /// <summary>
        /// Added to a level, asks for the details of an error (e.g. the request) to be logged too.
        /// </summary>
        ErrorDetails = 1 << 9,
    }

    [Flags]
    public enum FilterFlag
    {
        Default = 0,
        EnableChangeTracking = 4,
        DoNotFilterApplicationId = 16
    }
}
