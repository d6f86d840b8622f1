using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Design;
using System.Configuration;
using System.Data.Common;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Pelmevia.Common.Class;
using Pelmevia.Common.Class.PropertyDescriptors;
using Pelmevia.Common.ExtensionMethods;
using Pelmevia.Common.Interface;

namespace Pelmevia.Common.Class {
  /// <summary>
  /// Connection string builder that reads and writes settings under several alternative key
  /// spellings, and can produce a copy of the string with passwords masked or encrypted for logs.
  /// </summary>
  public class ProviderInvariantConnectionStringBuilder : DbConnectionStringBuilder, IDisposable
  {
    ///<summary>
    ///Get whether the string represents a sql server connection string
    ///</summary>
    public static bool IsSqlServerConnectionString(string str) {
      // Parsing errors are swallowed below, so a malformed string yields false rather than an
      // exception.
      var test = new ProviderInvariantConnectionStringBuilder();
      try { test.ConnectionString = str ?? string.Empty; } 
      catch                      {                        /* eating exceptions - return true or false, and that's it */ }
      // Both a server and a database must resolve, through any of their accepted key spellings,
      // for the string to count.
      return !string.IsNullOrEmpty(test.Server) && !string.IsNullOrEmpty(test.Database);
    }//-	IsSqlServerConnectionString()

    ///<summary>
    ///Initializes a new instance.
    ///</summary>
    public ProviderInvariantConnectionStringBuilder() {
    }//ProviderInvariantConnectionStringBuilder()  

    public ProviderInvariantConnectionStringBuilder(string configurationConnectionStringName)
    {
      // Only the first element, the connection string, is used; an unknown or empty name leaves
      // the builder empty rather than failing.
      var connAndProviderInvariant = ConfigurationManager.ConnectionStrings.GetConnectionStringAndProviderName(configurationConnectionStringName, true, false);
      if (connAndProviderInvariant != null && connAndProviderInvariant.Length >= 1 && !string.IsNullOrEmpty(connAndProviderInvariant[0])) {
        this.ConnectionString = connAndProviderInvariant[0];
      }
    }
    #region properties
    public virtual Exception LastException { get; protected set; }

    public virtual string ConnectionStringWithExceptionHandling
    {
      get { return this.ConnectionString; }
      set
      {
        this.LastException = null;
        try
        {
          // Null, empty or whitespace input is replaced by a placeholder string, so
          // ConnectionString is never left unset by this setter.
          var vv = !string.IsNullOrWhiteSpace(value) ? value : null;
          // The placeholder values are quoted so the angle brackets and dashes parse as literal
          // values; the short timeout makes any attempt to connect with them fail quickly.
          vv = vv ?? "Server=\"<no-server-name-null-connection-string>\";"
                   + "    Database=\"<no-db-null-connection-string>\"; "
                   + "UserId=\"<no-user-null-connection-string>\";"
                   + "    Connection Timeout=2;";
          this.ConnectionString = vv;
        } // try
        catch (Exception ex)
        {
          // Kept for callers, because this setter never rethrows; each new assignment clears it
          // first.
          this.LastException = ex;
          var newv = "Server=\"<no-server-name-exception-caught-setting-connection-string>\";"
                   + "    Database=\"<no-db-exception-caught-setting-connection-string>\"; "
                   + "UserId=\"<no-user-exception-caught-setting-connection-string>\";"
                   + "    Connection Timeout=2;";
          // Assigning the fallback string is wrapped as well, so a second failure inside the catch
          // cannot escape.
          newv.TryEvaluateEx<string, string>(xx => { this.ConnectionString = xx; return xx; }, null);
          // Writes the exception message into Server and the full exception text into Database, so
          // anything that reads those properties sees the failure.
          ex.TryEvaluateEx<Exception, string>(xx => { this.Server = $"$exception: {xx.Message}"; this.Database = $"$exception: {xx.ToString()}"; return this.Server; }, null);
          // The full exception text is also stored under its own key, so it appears in the
          // rendered connection string.
          this["$$exception"] = ex.ToString();
        } // catch
      } // set
    } // ConnectionStringWithExceptionHandling

    /// <summary>
    /// Indexer 
    /// </summary>
    public virtual string this[string key, string defaultIfKeyNotExist]
    {
      get
      {
        // A missing key returns the supplied default, not an exception; a stored value that is not
        // a string would fail at the cast.
        object rr = string.Empty;
        if (!this.TryGetValue(key, out rr)) rr = defaultIfKeyNotExist;
        return (string)rr;
      }
      set
      {
        base[key] = value;
      }
    }

    /// <summary>
    /// Tries to decrypt and return, else returns what it had
    /// </summary>
    public virtual string TryGetDecryptString(ICryptographer krypt, params string[] keys) {
      // The cryptographer argument is not used; this returns the first non-empty value among the
      // keys, exactly as stored.
      var s = TryGetString(keys, null);
      return s;
    }

    /// <summary>
    /// If found any key out of keys[], return that item's value      -    else return null
    /// </summary>
    public virtual string TryGetString(string key1, Action<string> onSuccessCallback) {
      return TryGetString(new[] { key1 }, onSuccessCallback);
    }

    /// <summary>
    /// If found any key out of keys[], return that item's value      -    else return null
    /// </summary>
    public virtual string TryGetString(string key1, string key2, Action<string> onSuccessCallback) {
      return TryGetString(new[] { key1, key2 }, onSuccessCallback);
    }


    /// <summary>
    /// If found any key out of keys[], return that item's value      -    else return null
    /// </summary>
    public virtual string TryGetString(string key1, string key2, string key3, Action<string> onSuccessCallback) {
      return TryGetString(new[] { key1, key2, key3 }, onSuccessCallback);
    }


    /// <summary>
    /// If found any key out of keys[], return that item's value      -    else return null
    /// </summary>
    public virtual string TryGetString(string[] keys, Action<string> onSuccessCallback) {
      // if found any key out of keys[], return that item's value
      string rr = null;
      // Unused.
      object bb = string.Empty;
      foreach (var vv in keys) {
        // Keys are tried in the given order, and the first non-empty value wins; the callback runs
        // only for that value.
        rr = this[vv, null];
        if (rr != null && rr.Length > 0) {
          if (onSuccessCallback != null) onSuccessCallback(rr);
          break;
        }
      }
      // When no key matches, this is the last value read, which may be an empty string rather than
      // null.
      return rr;
    }

    /// <summary>
    /// if found any key out of keys[], return a timespan of that item's value
    /// </summary>
    public virtual TimeSpan? TryGetTimespan(string[] keys, Action<TimeSpan> onSuccessCallback)
    {
      // if found any key out of keys[], return that item's value
      TimeSpan? rr = null;
      object bb = string.Empty;
      foreach (var vv in keys) {
        var v1 = this[vv, null];
        // A value that does not parse as a TimeSpan is skipped and the next key is tried, so "abc"
        // under the first key does not stop "00:00:30" under the second.
        if (!string.IsNullOrEmpty(v1))
        {
          TimeSpan ts;
          if (TimeSpan.TryParse(v1, out ts))
          {
            rr = ts;
            if (onSuccessCallback != null) onSuccessCallback(ts);
            break;
          }//fi
        }//fi
      }
      return rr;
    }

    /// <summary>
    /// if found any key out of keys[], return a scalar of that item's value
    /// </summary>
    public virtual T? TryGetScalar<T>(params string[] keys) where T : struct, IComparable<T> {
      return this.TryGetScalar<T>(keys, null);
    }

    /// <summary>
    /// if found any key out of keys[], return a scalar of that item's value
    /// </summary>
    public virtual T? TryGetScalar<T>(string key1, Action<T> onSuccessCallback) where T : struct, IComparable<T>
    {
      return this.TryGetScalar<T>(new[] { key1 }, onSuccessCallback);
    }

    /// <summary>
    /// if found any key out of keys[], return a scalar of that item's value
    /// </summary>
    public virtual T? TryGetScalar<T>(string key1, string key2, Action<T> onSuccessCallback) where T : struct, IComparable<T>
    {
      return this.TryGetScalar<T>( new[] { key1, key2 }, onSuccessCallback);
    }

    /// <summary>
    /// if found any key out of keys[], return a scalar of that item's value
    /// </summary>
    public virtual T? TryGetScalar<T>(string key1, string key2, string key3, Action<T> onSuccessCallback) where T : struct, IComparable<T>
    {
      return this.TryGetScalar<T>(new[] { key1, key2, key3 }, onSuccessCallback);
    }

    /// <summary>
    /// if found any key out of keys[], return a scalar of that item's value
    /// </summary>
    public virtual T? TryGetScalar<T>(string[] keys, Action<T> onSuccessCallback) where T : struct, IComparable<T> {
      // if found any key out of keys[], return that item's value
      T? rr = null;
      // Unused.
      var tyT = typeof(T);
      // evaluate..
      foreach (var kk in keys) {
        var v1 = this[kk, null];
        T v2;
        // As with TimeSpan, unparseable values are skipped and the next key is tried.
        if (!string.IsNullOrEmpty(v1) && v1.TryParseValue<T>(out v2))
        {
          rr = v2;
          if (onSuccessCallback != null) onSuccessCallback(v2);
          break;
        }

      }/*rof keys*/
      return rr;
    }


    /// <summary>
    /// Indexer 
    /// </summary>
    public virtual string this[string key]
    {
      // The cast picks the two-argument indexer, so a missing key reads as null instead of
      // throwing as the base indexer would.
      get { return this[key, (string)null]; }
      set { base[key] = value; }
    }


    /// <summary>
    /// remove the keys
    /// </summary>
    public virtual void Remove(params string[] keys) {
      int ll = keys != null ? keys.Length : 0;
      for (var ii = 0; ii < ll; ii++) {
        var key = keys[ii];
        // Absent keys are skipped, and a null or empty key list does nothing.
        if (this.ContainsKey(key)) base.Remove(key);
      }
    }

    /// <summary>
    ///     Gets the URI.
    /// </summary>
    /// 
    ///<returns/>
    public virtual string Uri
    {
      get
      {
        var rr = this["uri", null];
        // Values starting with "---" or "xxx" count as placeholders: "url" is tried next, and if
        // that is also a placeholder the result is null.
        if (string.IsNullOrWhiteSpace(rr) || rr.StartsWith("---") || rr.StartsWith("xxx", StringComparison.InvariantCultureIgnoreCase)) rr = this["url", null];
        if (string.IsNullOrWhiteSpace(rr) || rr.StartsWith("---") || rr.StartsWith("xxx", StringComparison.InvariantCultureIgnoreCase)) rr = null;
        if (rr != null && rr.Length > 5 && rr.StartsWith("ampq:", StringComparison.InvariantCultureIgnoreCase)) rr = "amqp:" + rr.Substring(5);
        return rr;
      }
    }

    /// <summary>
    /// Gets or sets the Database Instance Port.
    /// </summary>
    public virtual int Port
    {
      get
      {
        // Whitespace-only values count as missing, so the next spelling is tried.
        var v1 = this["Port", null]      .ToNullRefIfEmptyOrWhiteSpaces() 
              ?? this["PortNumber", null]   .ToNullRefIfEmptyOrWhiteSpaces()
              ?? this["Port Number", null]  .ToNullRefIfEmptyOrWhiteSpaces() 
              ?? string.Empty;
        // -1 means no port key holds a value that parses as an integer.
        var rr = v1.TryParseValueOrNullable<Int32>().GetValueOrDefault(-1);
        return rr;
      }
      set {
        // Writes to whichever spelling already holds a value, so no second port key is added; if
        // none does, "Port" is used.
        if (!string.IsNullOrWhiteSpace(this["Port"])) this["Port"]               = value.ToString();
        else if (!string.IsNullOrWhiteSpace(this["PortNumber"])) this["PortNumber"]  = value.ToString();
        else if (!string.IsNullOrWhiteSpace(this["Port Number"])) this["Port Number"]= value.ToString();
        else this["Port"] = value.ToString();
      }
    }

    /// <summary>
    /// the required Database server reference
    /// </summary>
    public virtual string Server {
      get {
        var rr = this["Server", null];
        // Unlike "Server", a missing "Data Source" or "DataSource" reads as null here.
        rr = !string.IsNullOrWhiteSpace(rr)  ? rr : this["Data Source"];
        rr = !string.IsNullOrWhiteSpace(rr)  ? rr : this["DataSource"];
        return rr;
      }
      set {
        // Null or empty values are ignored, so this setter cannot clear the server.
        if (!string.IsNullOrEmpty(value))
          if (!string.IsNullOrEmpty(this["Data Source"]?.ToString())) this["Data Source"] = value;
          else                                                        this["Server"] = value;
      }
    }

    /// <summary>
    /// the required Database Name
    /// </summary>
    public virtual string Database {
      get {
        var rr = this["Database", null]
              .EvalIfNullOrEmpty(() => this["InitialCatalog", null])
              .EvalIfNullOrEmpty(() => this["Initial Catalog", null]);
        return rr;
      }
      set {
        var vv = value ?? string.Empty;
        // A key that is present, even with an empty value, takes the write; null becomes an empty
        // string. With no matching key, "Database" is used.
        if      (this["Initial Catalog", null] != null) this["Initial Catalog"] =  vv;
        else if (this["InitialCatalog", null]  != null) this["InitialCatalog"]  =  vv;
        else this["Database"] = vv;
      }
    }
    /// <summary>
    /// the required UserId
    /// </summary>
    public virtual string UserID {
      get {
        var rr = this["User ID", null];
        rr = !string.IsNullOrWhiteSpace(rr)  ? rr : this["User", null];
        rr = !string.IsNullOrWhiteSpace(rr)  ? rr : this["UserID", null];
        return rr;
      }
      set {
        // Writes to the first spelling already present; if there is none, the new key is "user
        // id".
        if (this["User ID", null] != null) {
          this["User ID"] = value;
        }
        else
          if (this["User",  null] != null) {
          this["User"]    = value;
        }
        else
          if (this["UserID",  null] != null) {
          this["UserID"]  = value;
        } else this["user id"]  = value;
      }
    }

    /// <summary>
    /// the required Database server connection password
    /// </summary>
    public virtual string Password {
      get {
        var rr = this["Password", null];
        rr = !string.IsNullOrWhiteSpace(rr)  ? rr : this["Passwd", null];
        rr = !string.IsNullOrWhiteSpace(rr)  ? rr : this["Pwd", null];
        return rr;
      }
      set {
        // These checks are not chained: every spelling already present is updated, and "Password"
        // is also set whenever "Pwd" is absent.
        if (this["Password", null] != null) {
          this["Password"] = value;
        }
        if (this["Passwd", null] != null) {
          this["Passwd"] = value;
        }
        if (this["Pwd", null] != null) {
          this["Pwd"] = value;
        }
        else this["Password"] = value;
      }
    }
    #endregion (properties)
    #region dispose
    ///<summary>
    ///Releases unmanaged and, optionally, managed resources
    ///</summary>
    protected virtual void Dispose(bool isdisposing) {
      /* do safe housekeeping */ {
        // Password keys are removed first, and then the whole string is replaced with a minimal
        // server entry, so no credentials remain after disposal.
        this.Remove("PWD", "Password", "Passwd");
        this.ConnectionString = "Server=(local);";
      }
      if (isdisposing) {
        
      }// fi

    }//-	Dispose(bool)
    #endregion

    /// <summary>
    ///   construct and get an instance of an object from the connection string
    ///      - parameter  @connectionStringParamName      field with assemblyNameWithoutExtension(file or span or span partial class name):fully qualified class name
    /// </summary>
    public virtual TRet CreateInstanceFromKeyName<TRet>(string connectionStringParamName, params Type[] genericArgs) where TRet : class
    {
      TRet rr = default(TRet);
      // The value has the form "assembly:type"; with no colon, "0" is used as the assembly file
      // name.
      var typeNameFromConnectionString = this[connectionStringParamName] ?? string.Empty;
      if (typeNameFromConnectionString.Length > 0)
      {
        Type theType = null;
        // A type name that itself contains colons is cut at the second colon, because only parts 0
        // and 1 are used.
        var assemblyName_etc = typeNameFromConnectionString.Split((Char)':');
        if (assemblyName_etc.Length == 1) assemblyName_etc = new[] { "0", assemblyName_etc[0] };

        var assembly_essentialsAPI = new FileInfo(assemblyName_etc[0]).LoadAssembly();
        theType = assembly_essentialsAPI.GetTypeEx(assemblyName_etc[1], false, genericArgs);

        if (theType != null)
        {
          // Needs a public parameterless constructor; a type that does not derive from TRet gives
          // null.
          rr = Activator.CreateInstance(theType) as TRet;
        }
      }
      return rr;
    }

    /// <summary>
    /// Gets the connection string with its passwords replaced by asterisks or encrypted, for debugging or logging.
    /// </summary>
    public virtual string GetPasswordHiddenDebugOrLogConnectionString(bool shouldReplacePasswordWithAsterisks)
    {
      string rr = string.Empty;

      // removing passwords and adding back later.
      var old = new { Pwd = this["pwd", null], Pass = this["Pass", null], PassPhrase = this["PassPhrase", null], Password = this["Password", null], Passwd = this["Passwd", null], EdmxSubKeyValue = this["provider connection string", null] };
      // The Disposer restores the saved values even if masking throws. Values that were empty are
      // not restored and are left as they were.
      using (new Disposer(() => { 
        // adding back (like pwd, pass, passphrase) after computing password-char-replaced-password string
        if (!string.IsNullOrEmpty(old.EdmxSubKeyValue)) this["provider connection string"] = old.EdmxSubKeyValue;
        if (!string.IsNullOrEmpty(old.Pwd))             this["pwd"] = old.Pwd;
        if (!string.IsNullOrEmpty(old.Pass))            this["Pass"] = old.Pass;
        if (!string.IsNullOrEmpty(old.PassPhrase))      this["PassPhrase"] = old.PassPhrase;
        if (!string.IsNullOrEmpty(old.Password))        this["Password"] = old.Password;
        if (!string.IsNullOrEmpty(old.Passwd))          this["Passwd"] = old.Passwd;
      } )
      ) {
        // password-stuff
        if (!string.IsNullOrWhiteSpace(old.EdmxSubKeyValue))
        {
          // A nested provider connection string, as stored in an EDMX-style string, is parsed into
          // its own builder and masked recursively.
          var xx = old.EdmxSubKeyValue.TryEvaluateEx<string, ProviderInvariantConnectionStringBuilder>(ss => new ProviderInvariantConnectionStringBuilder() { ConnectionString = old.EdmxSubKeyValue });
          // The nested builder's own nested key is cleared, so the recursion stops after one
          // level.
          if (xx != null && xx["provider connection string", null] != null) xx["provider connection string"] = null;
          this["provider connection string"] = xx?.GetPasswordHiddenDebugOrLogConnectionString(shouldReplacePasswordWithAsterisks);
        }
        // With false, TryEncrypt produces a reversible value instead of "****".
        if (!string.IsNullOrWhiteSpace(old.Pwd)) this["pwd"] = shouldReplacePasswordWithAsterisks ? "****" : EntropyCryptographer.TryEncrypt(old.Pwd);
        if (!string.IsNullOrWhiteSpace(old.Pass)) this["Pass"] = shouldReplacePasswordWithAsterisks ? "****" : EntropyCryptographer.TryEncrypt(old.Pass);
        if (!string.IsNullOrWhiteSpace(old.PassPhrase)) this["PassPhrase"] = shouldReplacePasswordWithAsterisks ? "****" : EntropyCryptographer.TryEncrypt(old.PassPhrase);
        if (!string.IsNullOrWhiteSpace(old.Password)) this["Password"] = shouldReplacePasswordWithAsterisks ? "****" : EntropyCryptographer.TryEncrypt(old.Password);
        if (!string.IsNullOrWhiteSpace(old.Passwd)) this["Passwd"] = shouldReplacePasswordWithAsterisks ? "****" : EntropyCryptographer.TryEncrypt(old.Passwd);
        // /stuff computed string 
        rr = this.ConnectionString;
      } // using
      return rr;
    } // GetPasswordHiddenDebugOrLogConnectionString

    ///<summary>
    ///Releases unmanaged and, optionally, managed resources
    ///</summary>
    public virtual void Dispose() { Dispose(true); }

  }// ---------  ProviderInvariantConnectionStringBuilder() ------------ /

}
