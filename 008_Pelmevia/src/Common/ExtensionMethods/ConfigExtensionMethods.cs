using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.ComponentModel;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Configuration;


using Pelmevia.Common.Class;
using Pelmevia.Common.Class.PropertyDescriptors;

namespace Pelmevia.Common.ExtensionMethods
{
  public static class ConfigExtensionMethods
  {
    #region System.Configuration/System.Collections.Generic Extensions
    /// <summary>
    /// 
    /// Get the setting's value from the AppSettings of Config. If the value is not
    /// found, or cannot convert to the type T (from its string representation) then 
    /// fallback to the argument value fallbackValue.
    /// 
    /// Conversion FROM string value only supported. FileInfo and DirectoryInfo
    /// are created from the setting after expanding environment variables.
    /// 
    /// </summary>
    /// <typeparam name="T">Type to convert the setting value to</typeparam>
    /// <param name="settings">NULL to use AppSettings</param>
    /// <param name="appSettingsKeyNames">Key names of value, tried in order</param>
    /// <param name="fallbackValue">If setting value not found, or cannot convert, default to this value</param>
    /// <param name="useLocalMachineNameSuffixFirst">If true, attempt to retrieve key with
    ///     .LocalMachine suffix... e.g. MyKeyName.MYMACHINE, if not found, then
    ///     try finding non-suffixed keyname</param>
    /// <param name="shouldExpandEnvironmentVariables">When T is <see cref="string"/>, expand string.
    ///      Has no effect for other value types.
    /// </param>
    /// <returns></returns>
    public static T GetValueWithDefaultFallbackEx<T>( this NameValueCollection settings,
      IList<string> appSettingsKeyNames, T fallbackValue, bool useLocalMachineNameSuffixFirst = true,
      bool shouldExpandEnvironmentVariables = false )
    {

      object oret = null;
      // A null key list gives -1 and an empty one 0; both skip the lookup loop and return
      // fallbackValue, still subject to the string expansion below.
      int iNames = appSettingsKeyNames?.Count ?? -1;

      if ( iNames > 0 )
      {
        PrimitiveScalarConverter converter = PrimitiveScalarConverter.Instance;
        Type typeDest = typeof( T );
        // A null collection means ConfigurationManager.AppSettings, so callers can pass null to
        // use the application's own settings.
        settings = settings ?? System.Configuration.ConfigurationManager.AppSettings;

        // Keys are tried in list order. The first key whose value converts wins, and later keys
        // are never read.
        for ( int i = 0;  i < iNames && oret == null;  i++ )
        {
          // Passing a null fallback here means a missing key comes back null, so the loop can move
          // on to the next key name.
          string sval = GetValueWithDefaultFallback( settings, appSettingsKeyNames[ i ],
            useLocalMachineNameSuffixFirst, null );

          if ( sval != null && sval.Length > 0 )
          {
            object ox = converter.ConvertFromUnknownType( sval, typeDest );
            if ( ox != null )
            {
              oret = ox;
              break;
            }

            // FileInfo and DirectoryInfo are reached only when the converter returned null.
            // Environment variables are expanded first so that a value such as %TEMP%\x.log
            // becomes a real path before the constructor sees it.
            if ( typeDest == typeof( FileInfo ) )
            {

              // The following logic is intended to prevent exceptions thrown by constructor
              // FileInfo when string contains junk, e.g. %HOMEDRIVE%%HOMEPATH%
              // by first trying to resolve environment variables first
              sval = Environment.ExpandEnvironmentVariables( sval );
              // Once FileInfo is built from the first non-empty value, the search stops, even if
              // later keys hold other values.
              oret = new FileInfo( sval );
              break;
            }
            
            if ( typeDest == typeof( DirectoryInfo ) )
            {
              sval = Environment.ExpandEnvironmentVariables( sval );
              oret = new DirectoryInfo( sval );
              break;
            }
          }
        }
      }

      // When nothing converted, fallbackValue is returned unchanged. A string fallback is still
      // expanded when shouldExpandEnvironmentVariables is true.
      T tret = oret != null
        ? ( T ) oret
        : fallbackValue;

      string sz = tret as string;
      // Expansion applies only when T is string and the result is non-empty. For any other T the
      // flag is ignored.
      bool shouldExpand = shouldExpandEnvironmentVariables && sz != null && !string.IsNullOrEmpty( sz );
      if ( shouldExpand )
      {
        tret = ( T ) ( object ) Environment.ExpandEnvironmentVariables( sz );
      }

      return tret;
    }

    /// <summary>
    /// Get the setting's value from the AppSettings of Config. If the value is not
    /// found then fallback to the argument value fallbackValue.
    /// </summary>
    /// <param name="settings">NULL to use AppSettings</param>
    /// <param name="appSettingsKeyName">Key name of value </param>
    /// <param name="fallbackValue">If setting value not found, default to this value</param>
    /// <returns>Value of first key found (searching with .hostname suffix first)
    ///  or fallback string if no keys found
    /// </returns>
    public static string GetValueWithDefaultFallback( this NameValueCollection settings,
      string appSettingsKeyName, bool useLocalMachineNameSuffixFirst,
        string fallbackValue = null, bool shouldExpandEnvironmentVars = false )
    {
      settings = settings ?? System.Configuration.ConfigurationManager.AppSettings;

      string thisMachineName = WtHelper.GetHostNamePrefix();
       
      string val = null;
      // With the suffix enabled, "Key.HOST" is preferred over "Key", where HOST is
      // WtHelper.GetHostNamePrefix(). A key that exists with an empty value still counts as found
      // and suppresses the fallback.
      val = !useLocalMachineNameSuffixFirst
        ? settings[ appSettingsKeyName ]
        : ( settings[ appSettingsKeyName + "." + thisMachineName ]
            ?? settings[ appSettingsKeyName ]);

      // The fallback is used only when neither key exists, not when a key is present but empty.
      val = ( val ?? fallbackValue );

      if ( shouldExpandEnvironmentVars && !string.IsNullOrEmpty( val ) )
      {
        val = Environment.ExpandEnvironmentVariables( val );
      }


      return val;
    }

    /// <summary>
    /// Get the setting's value from the AppSettings of Config. If the value is not
    /// found, or is empty (or cannot be converted) then fallback to the argument
    /// value fallbackValue.
    /// </summary>
    /// <param name="settings">NULL to use AppSettings</param>
    /// <param name="appSettingsKeyName">Key name of value </param>
    /// <param name="fallbackValue">If setting value not found, or empty/undefined, default to this value</param>
    /// <returns>Value of first key found (searching with .hostname suffix first)
    ///  or fallback value if no keys found
    /// </returns>
    public static bool GetValueWithDefaultFallback( this NameValueCollection settings,
      string appSettingsKeyName, bool useLocalMachineNameSuffixFirst, bool fallbackValue )
    {
      // The sentinel keeps the result non-null, so Trim cannot throw on a missing key. It starts
      // with 'u', which the switch does not map, so a missing key ends in the default branch and
      // returns fallbackValue.
      string svalFallback = "Undefined";
      bool boolret = fallbackValue;

      string setting = GetValueWithDefaultFallback( settings, appSettingsKeyName, useLocalMachineNameSuffixFirst, svalFallback )
          .Trim( ' ', '\t', '\r', '\n', '\a', '\b', '\f', '\v' );

      decimal dret;
      // Any number counts: 0 or 0.0 gives false, and anything else, such as 2 or -1, gives true.
      if ( decimal.TryParse( setting, out dret ) )
      {
        boolret = dret != decimal.Zero;
      }
      else
      {
        // Only the first character decides, case-insensitively: "yes", "True" and "affirm" give
        // true; "no", "False" and "inactive" give false. An empty value yields char 0, which falls
        // to the default branch.
        char cval = char.ToLower( setting.GetFromIndex( 0 ) );

        switch ( cval )
        {
          case ( 'a' ): // as in 'affirmative'
          case ( 't' ): // as in 'true'
          case ( 'y' ):
            {
              boolret = true;
              break;
            }

          case ( 'f' ): // as in 'false'
          case ( 'i' ): // as in 'in'=no
          case ( 'n' ):
            {
              boolret = false;
              break;
            }

          default:
            {
              boolret = fallbackValue;
              break;
            }
        }
      }

      return boolret;
    }

    public static int GetValueWithDefaultFallback( this NameValueCollection settings,
      string appSettingsKeyName, bool useLocalMachineNameSuffixFirst, int fallbackValue )
    {
#pragma warning disable 0618
      string setting0 = GetValueWithDefaultFallback( settings, appSettingsKeyName,
        useLocalMachineNameSuffixFirst, "" );

      int intret = fallbackValue;
      // An empty or unparsable value, such as "12.5" or "99999999999", makes TryParse fail and
      // leaves the fallback in place. TryParse zeroes intret on failure, so the reset below is
      // needed.
      var success = !string.IsNullOrEmpty( setting0 ) && int.TryParse( setting0, out intret );
      
      if ( !success )
      {
        intret = ( int ) fallbackValue;
      }
#pragma warning restore 0618

      return intret;
    }

    public static long GetValueWithDefaultFallback( this NameValueCollection settings,
      string appSettingsKeyName, bool useLocalMachineNameSuffixFirst, long fallbackValue )
    {
      string setting0 = GetValueWithDefaultFallback( settings, appSettingsKeyName, useLocalMachineNameSuffixFirst, null );
      long flngret = fallbackValue;
      // TryParse writes 0 into flngret on failure, so the fallback is chosen explicitly rather
      // than trusting flngret.
      var ret = !string.IsNullOrEmpty( setting0 ) && long.TryParse( setting0, out flngret );
      var lngret = !ret
        ? fallbackValue
        : flngret;

      return lngret;
    }

    public static decimal GetValueWithDefaultFallback( this NameValueCollection settings,
      string appSettingsKeyName, bool useLocalMachineNameSuffixFirst, decimal fallbackValue )
    {
      string setting0 = GetValueWithDefaultFallback( settings, appSettingsKeyName,
        useLocalMachineNameSuffixFirst, null );

      decimal decret = fallbackValue;
      var success = !string.IsNullOrEmpty( setting0 ) && decimal.TryParse( setting0, out decret );
      
      if ( !success )
      {
        decret = fallbackValue;
      }

      return decret;
    }

    public static DateTime GetValueWithDefaultFallback( this NameValueCollection settings,
      string appSettingsKeyName, bool useLocalMachineNameSuffixFirst, DateTime fallbackValue )
    {
      var sret = GetValueWithDefaultFallback( settings, appSettingsKeyName,
        useLocalMachineNameSuffixFirst, null );

      DateTime dtret = fallbackValue;
      // Parsing uses the current culture, so the same date text can parse differently on machines
      // with other regional settings.
      var success = !string.IsNullOrEmpty( sret ) && DateTime.TryParse( sret, out dtret );
      
      if ( !success )
      {
        dtret = fallbackValue;
      }

      return dtret;
    }

    public static DateTimeOffset GetValueWithDefaultFallback( this NameValueCollection settings,
      string appSettingsKeyName, bool useLocalMachineNameSuffixFirst, DateTimeOffset fallbackValue )
    {
      string setting0 = GetValueWithDefaultFallback( settings, appSettingsKeyName,
        useLocalMachineNameSuffixFirst, null );

      DateTimeOffset doret = fallbackValue;
      var success = !string.IsNullOrEmpty( setting0 ) && DateTimeOffset.TryParse( setting0, out doret );
      if ( !success )
      {
        doret = fallbackValue;
      }

      return doret;
    }

    /// <summary>
    /// Get the setting's value parsed as a TimeSpan. If the value is not found,
    /// is empty or cannot be parsed then fallback to the argument value fallbackValue.
    /// </summary>
    /// <param name="settings"></param>
    /// <param name="appSettingsKeyName"></param>
    /// <param name="fallbackValue"></param>
    /// <returns></returns>
    public static TimeSpan GetValueWithDefaultFallback( this NameValueCollection settings,
      string appSettingsKeyName, bool useLocalMachineNameSuffixFirst, TimeSpan fallbackValue )
    {
      string setting0 = GetValueWithDefaultFallback( settings, appSettingsKeyName,
        useLocalMachineNameSuffixFirst, null );

      TimeSpan tsret = fallbackValue;
      // The value is read as TimeSpan text such as "00:05:00" for five minutes. A bare "5" parses
      // as five days, not five minutes.
      var success = !string.IsNullOrEmpty( setting0 ) && TimeSpan.TryParse( setting0, out tsret );
      
      if ( !success )
      {
        tsret = fallbackValue;
      }

      return tsret;
    }
    #endregion


    /// <summary>
    /// Default is 0, so HasFlag(Default) is always true. Only IgnoreConvertFailures changes
    /// behaviour.
    /// </summary>
    [Flags]
    public enum LoadIntoBehavior
    {
      Default,
      IgnoreConvertFailures = 0x01
    }

    /// <summary>
    /// Populate properties of class instance from pattern-matching NameValueCollection items'
    /// keynames against class property names. Optionally with prefix that must be
    /// prepended to class instance property names to seek a matching NameValueCollection
    /// item keyname.
    ///  
    /// <para>For example, with class instance having properties:
    /// <code>
    /// public class Foobar
    /// {
    ///   public int? SomePropertyName { get; set; }
    ///   public int SomeProperty { get; set; } = 123;
    /// }
    /// </code>
    /// </para>
    /// <para>
    /// And a NameValueCollection XyzAppSettings having settings with
    /// keynames:
    /// 
    /// <code>
    ///   xyzAppSettings.Add( "MyCompany:SomePropertyName", "456" );
    ///   xyzAppSettings.Add( "MyCompany:SomeProperty", "789" );
    ///   Foobar foo = new Foobar();
    /// </code>
    /// </para>
    /// 
    /// <para>
    /// Then we could use the extension method in this class:
    /// 
    /// <code>
    /// IList&lt;PropertyDescriptor&gt; notMatched = xyzAppSettings.LoadInto( foo, "MyCompany:" );
    /// </code>
    /// </para>
    ///
    /// <para>
    /// To both set foo.SomePropertyName = 456
    ///       and foo.SomeProperty = 789
    /// </para>
    /// 
    /// <para>
    /// For each writable property, the keyname prefix+propertyname suffixed with
    /// the local machine name is tried first, then prefix+propertyname. The setting value
    /// is converted to the property type and written into the class instance.
    /// </para>
    /// </summary>
    /// <typeparam name="T">Type of destination class instance</typeparam>
    /// <param name="settings">Source of settings (keynames and values)</param>
    /// <param name="destination">The class instance</param>
    /// <param name="prefix">String start of collection item keynames; a '.' is appended when it ends
    /// with a letter or digit</param>
    /// <returns>Properties for which no setting was found or whose value could not be converted</returns>
    public static IList<PropertyDescriptor> LoadInto<T>( this NameValueCollection settings,
      T destination, string prefix, LoadIntoBehavior behavior = LoadIntoBehavior.Default )
      where T: class
    {
      List<PropertyDescriptor> failedconvert = null;

      if ( destination != null )
      {

        settings = settings ?? System.Configuration.ConfigurationManager.AppSettings;
        var tdest = destination.GetType();

        // For each setting with keyname matching a property, write the converted value to
        // destination...
        PropertyDescriptorDictionary props = PropertyDescriptorEx.GetPropertyDescriptorDictionary( tdest );

        // An empty prefix is treated as none, so keys are the bare property names.
        prefix = prefix.EvalIfNullOrEmpty( () => null );
        if ( prefix != null )
        {
          // "App" becomes "App." while "App:" or "App." is kept, so keys read App.Name and
          // App:Name respectively.
          char c = prefix[ prefix.Length -1 ];
          if( char.IsLetterOrDigit( c ) )
            prefix = prefix + ".";

        }

        failedconvert = new List<PropertyDescriptor>();
        PrimitiveScalarConverter converter = new PrimitiveScalarConverter();

        foreach ( var propdesc in props.Values )
        {
          if ( propdesc.IsReadOnly )
            continue;

          string thisMachineName = WtHelper.GetHostNamePrefix();
          string keyname = prefix + propdesc.Name;

          // The machine-suffixed key wins, for example "App.Name.HOST" over "App.Name".
          var setting = settings[ keyname + "." + thisMachineName ] ?? settings[ keyname ];

          if ( setting == null )
          {
            failedconvert.Add( propdesc );
            continue;
          }
          
          object val = null;

          // List<string> is not chained with else, so its JSON result can still be replaced by the
          // converter below when parsing returns null.
          if ( typeof( List<string> ) == propdesc.PropertyType)
          {
            val = JsonSerializer.TryParseDeserialize<List<string>>( setting );
          }

          if ( typeof( string[] ) == propdesc.PropertyType)
          {
            val = JsonSerializer.TryParseDeserialize<string[]>( setting );
          }
          else if( typeof( List<InvariantCultureIgnoreCaseDictionary> ) == propdesc.PropertyType )
          {
            val = JsonSerializer.TryParseDeserialize<List<InvariantCultureIgnoreCaseDictionary>>( setting );
          }


          // The converter runs only when no JSON branch produced a value. Enums get a second,
          // case-insensitive parse when the converter gives nothing.
          val = val ?? converter.ConvertFromUnknownType( setting, propdesc.PropertyType );
          if ( val == null && propdesc.PropertyType.IsEnum )
          {
            val = PrimitiveScalarConverter.TryParseEnum( propdesc.PropertyType, setting, true );
          }

          if ( val == null )
          {
            // A missing key is always reported, but a value that fails to convert is reported only
            // without IgnoreConvertFailures.
            if ( !behavior.HasFlag( LoadIntoBehavior.IgnoreConvertFailures ) )
            {
              failedconvert.Add( propdesc );
            }
            continue;
          }

          // A property is written only when its value converted. Properties that fail keep their
          // existing values, such as initialised defaults.
          propdesc.SetValue( destination, val );
        }

      }

      // Null is returned when destination is null, and an empty list when every writable property
      // loaded.
      IList<PropertyDescriptor> ret = failedconvert;
      return ret;
    }


    public static DirectoryInfo GetDirectoryInfoFromConfigEx( this NameValueCollection settings,
      string appSettingsKeyName, bool useLocalMachineNameSuffixFirst = true )
    {
      DirectoryInfo dirFromConfig = null;
      string sdir = GetValueWithDefaultFallback( settings, appSettingsKeyName,
        useLocalMachineNameSuffixFirst, null );

      // An empty or missing setting gives null rather than a DirectoryInfo for the current
      // directory.
      if ( !string.IsNullOrEmpty( sdir ) )
      {
        sdir = Environment.ExpandEnvironmentVariables( sdir );
        dirFromConfig = new DirectoryInfo( sdir );
      }

      return dirFromConfig;
    }

    [Flags]
    public enum GetConnectionStringFlags
    {
       Default = 0
      , DoNotLoadByMachineName = 0x10  // e.g. NOT StrickMyThingy.MachineName
      , DoNotDecryptPassword = 0x40

    }

    public static string[] GetConnectionStringAndProviderName( this ConnectionStringSettingsCollection connectionStrings, 
      string connectionStringName, bool useLocalMachineNameSuffixFirst = true
      , bool shouldDecryptPassword = false )
    {
      connectionStrings = connectionStrings ?? ConfigurationManager.ConnectionStrings;
      string thisMachineName = WtHelper.GetHostNamePrefix();

      ConnectionStringSettings connstr0 = !useLocalMachineNameSuffixFirst
        ? connectionStrings[ connectionStringName ]
        : ( connectionStrings[ connectionStringName + "." + thisMachineName ]
            ?? connectionStrings[ connectionStringName ] );
      var connstr = connstr0?.ConnectionString;



      // This diagnostic text reports only whether each candidate is defined, never the connection
      // string itself, so credentials are not written out.
      string CONN_STR_ABOUT = string.Format("{0}: useLocalMachineNameSuffixFirst={1} shouldDecryptPassword={2} \r\n\t ", nameof(GetConnectionStringAndProviderName), useLocalMachineNameSuffixFirst, shouldDecryptPassword)
                              + (connectionStringName + "." + thisMachineName) + "==" + (connectionStrings[connectionStringName + "." + thisMachineName]?.ConnectionString != null ? "(defined)" : "(null)") + ";\r\n\t "
                              + connectionStringName + "==" + (connectionStrings[connectionStringName]?.ConnectionString != null ? "(defined)" : "(null)");

      Debug.WriteLine( CONN_STR_ABOUT );

      // The connection string is rebuilt only when decryption returned different text. A password
      // that is already plain, or that fails to decrypt and comes back unchanged, leaves the
      // original string untouched.
      if( shouldDecryptPassword && !string.IsNullOrEmpty( connstr ) )
      {
        var sb = new ProviderInvariantConnectionStringBuilder
        {
          ConnectionString = connstr
        };
      
        string enpwd = sb.Password;
        if ( !string.IsNullOrEmpty( enpwd ) )
        {
            var dpwd = EntropyCryptographer.TryDecryptPassword( enpwd, null, false );
            if( string.Compare( dpwd, enpwd, StringComparison.Ordinal) != 0 )
            {
              sb.Password = dpwd;
              connstr = sb.ConnectionString;
            }
        }
      }

      // The result is null when no entry exists; otherwise it holds { connection string, provider
      // name, matched entry name }. The name shows whether the machine-suffixed entry was used.
      return connstr0 == null
        ? null
        : new [ ] { connstr, connstr0.ProviderName, connstr0.Name };
    }


    public static string[] GetConnectionStringAndProviderName( this ConnectionStringSettingsCollection connectionStrings, GetConnectionStringFlags flags,
      params string[] connectionStringNames )
    {
        string[] crets = null;
        // Both machine-name lookup and password decryption are on unless the corresponding flags
        // are set.
        bool checkMachineName = !flags.HasFlag( GetConnectionStringFlags.DoNotLoadByMachineName );
        bool decryptPassword = !flags.HasFlag( GetConnectionStringFlags.DoNotDecryptPassword );

        connectionStringNames = connectionStringNames ?? new string[ 0 ];

        foreach ( var connstrname in connectionStringNames )
        {
          if ( !string.IsNullOrEmpty( connstrname ) )
          {
            crets = GetConnectionStringAndProviderName( connectionStrings,
              connstrname, checkMachineName, decryptPassword );
            // The first name that yields a non-empty connection string wins. If none does, the
            // result of the last name tried is returned, which may be null.
            if( !string.IsNullOrEmpty( crets.ElementAtEx( 0, "" ) ) )
            {
              break; // SUCCESS
            }
          }
        }


        return crets;
    }


    /// <summary>
    /// First check if there are any connectionStrings with value connectStringName
    /// with suffix .LocalMachine, e.g. "Foobar.MyMachineName". If no match, then check for the non-suffixed connectionStringName,
    /// e.g. "Foobar".
    /// </summary>
    /// <param name="connectionStringName"></param>
    /// <returns></returns>
    public static string[] GetConnectionStringAndProviderName( string connectionStringName )
    {
      // Uses the application's connection strings, preferring the machine-suffixed name, and
      // leaves the password as stored.
      return ConfigurationManager.ConnectionStrings.GetConnectionStringAndProviderName( connectionStringName, true );
    }
  }
}
