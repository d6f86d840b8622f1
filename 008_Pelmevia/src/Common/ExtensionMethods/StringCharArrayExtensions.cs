/*
 * Reads one character by index from a string or char array without throwing: a null source or an
 * index outside 0..Length-1 yields a sentinel, char 0 from GetFromIndex and -1 from
 * GetFromIndexAsInt.
 */
namespace Pelmevia.Common.ExtensionMethods
{
  public static class StringCharArrayExtensions
  {
    public static char GetFromIndex( this string str, int index )
    {
      try
      {
        // A null string counts as length 0, so every index fails the range check.
        var len = str?.Length ?? 0;
        return index < 0 || index >= len
          ? ( char ) 0
          : str [ index ];
      }
      catch
      {
        return ( char ) 0;
      }
    }

    public static char GetFromIndex( this char[ ] arr, int index )
    {
      var len = arr?.Length ?? 0;
      return ( index < 0 || index >= len )
        ? ( char ) 0
        : arr [ index ];


    }

    public static int GetFromIndexAsInt( this string str, int index )
    {
      try
      {
        var len = str?.Length ?? 0;
        // The char widens to its code, so "A" at index 0 gives 65, and -1 cannot clash with a real
        // character the way char 0 can.
        return index < 0 || index >= len
          ? -1
          : str [ index ];
      }
      catch
      {
        return -1;
      }
    }

    public static int GetFromIndexAsInt( this char[ ] arr, int index )
    {
      var len = arr?.Length ?? 0;
      return ( index < 0 || index >= len )
        ? -1
        : arr [ index ];
    }
  }
}
