/*
 * Case-insensitive comparers for characters and strings that order and test equality under
 * invariant-culture rules, each exposed through a shared static Instance.
 */
using System;
using System.Collections.Generic;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Both characters are upper-cased with invariant rules before comparing and hashing, so 'a'
    /// and 'A' compare equal and hash alike.
    /// </summary>
    public class InvariantCultureIgnoreCaseCharacterComparer : IEqualityComparer<char>, IComparer<char>
    {
        public static readonly InvariantCultureIgnoreCaseCharacterComparer Instance = new InvariantCultureIgnoreCaseCharacterComparer();
        public int Compare( char x, char y ) { return char.ToUpperInvariant( x ).CompareTo( char.ToUpperInvariant( y ) ); }
        public bool Equals( char x, char y ) { return char.ToUpperInvariant( x ) == char.ToUpperInvariant( y ); }
        public int GetHashCode( char obj ) { return char.ToUpperInvariant( obj ).GetHashCode(); }
    }

    public class InvariantCultureIgnoreCaseStringComparer : IEqualityComparer<string>, IComparer<string>
    {
        //*** May allow Null into Equality Comparer of String
        public static readonly InvariantCultureIgnoreCaseStringComparer Instance = new InvariantCultureIgnoreCaseStringComparer();
        public int Compare( string x, string y ) { return String.Compare( x, y, StringComparison.InvariantCultureIgnoreCase ); }
        public bool Equals( string x, string y ) { return String.Compare( x, y, StringComparison.InvariantCultureIgnoreCase ) == 0; }
        /// <summary>
        /// A null string hashes to 0, and String.Compare treats two nulls as equal, so hashing
        /// stays consistent with Equals for null.
        /// </summary>
        public int GetHashCode( string obj ) { return obj == null ? 0 : obj.ToUpperInvariant().GetHashCode(); }
    }
}
