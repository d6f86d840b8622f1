/*
 * Wraps a string, treating null as empty, and parses it as a whole number or as a TimeSpan. Each
 * parse returns null when the text does not fit.
 */
namespace Pelmevia.Common.ExtensionMethods
{


  using global::System;


  public sealed class StringExtensionImplementation
  {
    private string _str;

    public StringExtensionImplementation( string str )
    {
      _str = str ?? string.Empty;
    }


    public long? ToLongOrNull()
    {
      return long.TryParse( _str, out var quotaInDays ) ? quotaInDays : ( long? ) null;
    }


    /// <summary>
    /// A whole number counts as hours, so "36" gives 1.12:00:00. Anything else goes to
    /// TimeSpan.TryParse, so "01:30" gives one hour thirty minutes.
    /// </summary>
    public TimeSpan? ToTimespanFromHoursOrNull()
    {
      var quotaDaysOrNull = ToLongOrNull();
      TimeSpan? timeSpanOrNull = null;

      if ( quotaDaysOrNull != null )
      {
        timeSpanOrNull = TimeSpan.FromHours( quotaDaysOrNull.Value );
      }
      else
      {
        if ( TimeSpan.TryParse( _str, out var ts ) )
        {
          timeSpanOrNull = ts;
        }
      }

      return timeSpanOrNull;
    }


    /// <summary>
    /// Works like the hours variant, except that a whole number counts as minutes, so "90" gives
    /// 01:30:00.
    /// </summary>
    public TimeSpan? ToTimespanFromMinutesOrNull()
    {
      var quotaDaysOrNull = ToLongOrNull();
      TimeSpan? timeSpanOrNull = null;

      if ( quotaDaysOrNull != null )
      {
        timeSpanOrNull = TimeSpan.FromMinutes( quotaDaysOrNull.Value );
      }
      else
      {
        if ( TimeSpan.TryParse( _str, out var ts ) )
        {
          timeSpanOrNull = ts;
        }
      }

      return timeSpanOrNull;
    }
  }
}
