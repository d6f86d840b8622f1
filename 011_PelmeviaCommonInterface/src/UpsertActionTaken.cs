/*
 * Reports what an upsert did, with a present-tense and a past-tense name sharing each value.
 */
namespace Pelmevia.Common.Interface
{
    public enum UpsertActionTaken
    {
        NoActionTaken = 0,
        NoRowsAffected = 4,
        /// <summary>
        /// A leading zero does not make a C# literal octal: 0016 is 16, 0064 is 64 and 0256 is 256,
        /// and every nonzero value is a power of four.
        /// </summary>
        Select = 0016,
        Selected = 0016,
        Insert = 0064,
        Inserted = 0064,
        Update = 0256,
        Updated = 0256,
        Delete = 1024,
        Deleted = 1024,
        ServerFaulted = 4096,
        ClientException = 16384
    }
}
