/*
 * Flags choosing which character classes a random password may use, plus a flag requiring unique
 * characters.
 */
using System;

namespace Pelmevia.Common.Interface
{
    [Flags]
    public enum RandomPasswordCharactersAllowed
    {
        Uppercase = 0x00002,
        Lowercase = 0x00004,
        Digits = 0x00008,
        LimittedPunctuations = 0x00010,
        UnlimittedPunctuations = 0x00020,
        UniqueCharsInPassword = 0x08000,

        /// <summary>
        /// The complement of 0x08000 sets every bit except UniqueCharsInPassword, so it includes
        /// all five class flags but not uniqueness; as an int it equals -32769.
        /// </summary>
        AllCharacters = ~UniqueCharsInPassword
    }
}
