/*
 * Reflection and process helpers. They capture call-site diagnostics for a type, load an assembly
 * or look up a type in one, close generic types, create instances, list assembly names or
 * versions, classify types as scalar-like, and run a child process while collecting its output.
 * CreateAndRunProcess drives the child through two caller callbacks: one runs before start, and
 * one is polled on every wait turn with the exit code and the output so far. The static type table
 * is read only by IsScalarPrimtiveOrCollectionOf.
 */
#region Using_Directives

using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.ComponentModel.DataAnnotations;
using global::System.Diagnostics;
using global::System.IO;
using global::System.Linq;
using global::System.Linq.Expressions;
using global::System.Net.Sockets;
using global::System.Reflection;
using global::System.Runtime.CompilerServices;
using global::System.Text;
using global::System.Text.RegularExpressions;

#endregion

namespace Pelmevia.Common.ExtensionMethods
{
  using static global::System.StringComparison;
  using Pelmevia.Common.Class;


  public static class SystemAssemblyExtensionMethods
  {


    /// <summary>
    /// File, member and line are filled in at the call site, so
    /// typeof(Foo).GetCurrentSourceCodeDiagnostics() records the line that calls it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    public static SourceCodeDiagnosticsInfo
    GetCurrentSourceCodeDiagnostics( this Type   callerType,
                                     [CallerFilePath]   string file = null,
                                     [CallerMemberName] string member = null,
                                     [CallerLineNumber] int callerLineNumber = default(int) )
    {
      var ret = new SourceCodeDiagnosticsInfo( callerType,
                                               sourceFile: file,
                                               callerMember: member,
                                               lineNumber: callerLineNumber );
      return ret;
    }


    /// <summary>
    /// Falls back to the assembly holding this code when the file is null, does not exist, or has a
    /// one-character name. Otherwise the assembly is loaded from the exact full path.
    /// </summary>
    public static Assembly LoadAssembly( this FileInfo fileInfo )
    {
      Assembly assembly = ( fileInfo != null && fileInfo.Name.Length > 1 && fileInfo.Exists )
                            ? Assembly.LoadFile( fileInfo.FullName )
                            : Assembly.GetExecutingAssembly();
      return assembly;
    }


    public static Type GetTypeEx( this Assembly assembly
                                , string          fullTypeName
                                , bool            ignoreCase
                                , params Type[]   genericTypeParameterOfTypes )
    {
      // A name containing a space, such as the assembly-qualified "Ns.Foo, MyAsm", is resolved
      // through Type.GetType, which honours ignoreCase. A name without a space is looked up only
      // in the given assembly below.
      var type = fullTypeName.ContainsInvariantIgnoreCase( " " ) ?
                   Type.GetType( fullTypeName, false, ignoreCase ) :
                   null;

      int size = genericTypeParameterOfTypes?.Length ?? 0;

      if ( type == null )
      {
        assembly = assembly ?? Assembly.GetExecutingAssembly();
        if ( ( size > 0 )
             && !fullTypeName.ContainsInvariantIgnoreCase( " " ) )
        {
          // With generic arguments, the arity suffix is added unless it is already there, so
          // "Ns.Box" with two argument types is looked up as "Ns.Box`2".
          var appendix = $"`{size}";
          if ( !fullTypeName.EndsWith( appendix ) )
          {
            fullTypeName += appendix;
          }
        }

        // This lookup ignores case whatever ignoreCase says. A null assembly means the assembly
        // holding this code.
        type = assembly.GetType( name          : fullTypeName
                               , throwOnError  : false
                               , ignoreCase    : true );
      }


      // A found type is closed over the given arguments. MakeGenericType throws when the type is
      // not a generic definition or when the argument count does not match.
      type = type != null && ( size > 0 ) ? type.MakeGenericType( genericTypeParameterOfTypes ) : type;

      return type;
    }


    public static object CreateInstanceFromType( this Type type )
    {
      // A null type gives null. A class type needs a public parameterless constructor, or
      // Activator throws.
      var instance = type != null ? Activator.CreateInstance( type ) : null;
      return instance;
    }


    public static AssemblyName GetAssemblyName( this Type type )
    {
      // A null type reports the name of the assembly holding this class.
      type = type ?? typeof(SystemAssemblyExtensionMethods);
      var assemblyName = Assembly.GetAssembly( type ).GetName();
      return assemblyName;
    }


    /// <summary>
    /// The suffix is removed regardless of case, so typeof(OrderController) with "controller" gives
    /// "Order". A name equal to the suffix, or shorter, is left whole.
    /// </summary>
    public static string GetTypeTitleWithoutSuffix( this Type type, string suffixToRemove )
    {
      string typeName = type?.Name;
      int    sss      = suffixToRemove?.Length ?? 0;
      if ( typeName != null && sss > 0 && typeName.Length > sss && typeName.EndsWith( suffixToRemove, InvariantCultureIgnoreCase ) )
      {
        typeName = typeName.Substring( 0, typeName.Length - sss );
      }

      return ( typeName );
    }


    public static IList<string> GetAssemblyNameVersionStrings(   this Assembly assembly
                                                               , Type callerType = null
                                                               , bool shouldReturnVersionOnly = true )
    {
      // Up to five sources are gathered: the given assembly, the caller type's assembly (or this
      // class's), this code's own assembly, the assembly whose method called this one, and the
      // process entry assembly. The entry assembly can be null under some hosts; null sources are
      // skipped.
      Assembly execAssembly = Assembly.GetAssembly( callerType ?? typeof(SystemAssemblyExtensionMethods) );
      Assembly exeAssembly  = Assembly.GetExecutingAssembly();
      Assembly fromAssembly = Assembly.GetCallingAssembly();
      Assembly entryAssembly = Assembly.GetEntryAssembly();

      var      dict          = new Dictionary<string, string>();

      Func<Assembly, string> getAssyNameOrNull = ( assyName ) =>
                                                 {
                                                   if ( assyName != null )
                                                   {
                                                     string full = assyName.GetName().ToString();
                                                     // Keys are full names, so two sources from one
                                                     // assembly yield a single entry.
                                                     dict[ full ] = full;
                                                     return full;
                                                   }
                                                   else return null;
                                                 };

      // Version-only mode swaps the lambda before any call, so assemblies with equal versions also
      // collapse into one string.
      if ( shouldReturnVersionOnly )
      {
        getAssyNameOrNull = ( assyName ) =>
                            {
                              if ( assyName != null )
                              {
                                var ass  = assyName.GetName();
                                var full = ass.Version.ToString();
                                dict[ full ] = full;
                                return full;
                              }
                              else return null;
                            };
      }

      getAssyNameOrNull( assembly );
      getAssyNameOrNull( execAssembly );
      getAssyNameOrNull( exeAssembly );
      getAssyNameOrNull( fromAssembly );
      getAssyNameOrNull( entryAssembly );

      var ret = dict.Keys.ToList();
      return ret;
    }


    /// <summary>
    /// Null, value types and the table's types count as scalar. Arrays are judged by their element
    /// type, and constructed generics by their first type argument. So int[] and List&lt;string&gt;
    /// give true, while object and List&lt;object&gt; give false.
    /// </summary>
    public static bool IsScalarPrimtiveOrCollectionOf( this Type type )
    {
      var dict = _dictIsScalarPrimtiveOrCollection;
      if ( type == null || type.IsValueType || dict.ContainsKey( type ) )
        return true;
      var ett = type.GetElementType();
      if ( ett != null )
      {
        return ett.IsValueType || dict.ContainsKey( ett );
      }

      var genTargs = type.GenericTypeArguments;
      if ( ( genTargs == null ) || ( genTargs.Length == 0 ) )
        return false;
      ett = ( genTargs[ 0 ] );
      return ett.IsValueType || dict.ContainsKey( ett );
    }

    public static string NameOf<T, TProperty>( Expression<Func<T, TProperty>> expr )
    {
      return ( expr != null ? PropertyName.GetMemberName( expr, false ) : null );
    }


    public class CreateAndRunProcessResult
    {
      public Process       Process            { get; set; }
      public int?          ExitCode           { get; set; }
      public StringBuilder StandardOutputText { get; set; }
      public StringBuilder StandardErrorText  { get; set; }


      /// <summary>
      /// A null exit code, because the child is still running or the wait was cut short, falls back
      /// to a nonzero value. Only a recorded 0 counts as success.
      /// </summary>
      public bool HasSuccessfulExitCode()
      {
        return ( ExitCode.GetValueOrDefault( -12345 ) == 0 );
      }


      public override string ToString()
      {
        // Reads Process.StartInfo, so Process must be set, as CreateAndRunProcess does.
        string     stateInfo        = Process.StartInfo.FileName
                                      + "\r\n" + Process.StartInfo.Arguments
                                      + "\r\nHasSuccessfulExitCode: " + HasSuccessfulExitCode()
                                      + "\r\nExit Code: " + ( ExitCode.HasValue ? ExitCode.ToString() : string.Empty )
                                      + "\r\nErrors: " + StandardErrorText?.ToString()
                                      + "\r\nMessages: " + StandardOutputText?.ToString() + "\r\n";
        return ( stateInfo );
      }
    }

    /// <summary>
    /// string, StringBuilder, char[] and byte[] are treated like value types by
    /// IsScalarPrimtiveOrCollectionOf; the bool values are never read.
    /// </summary>
    private static IDictionary<Type, bool> _dictIsScalarPrimtiveOrCollection = new Dictionary<Type, bool>()
                                                                               {
                                                                                 { typeof(string), true },
                                                                                 { typeof(StringBuilder), true },
                                                                                 { typeof(char[]), true },
                                                                                 { typeof(byte[]), true },
                                                                               };


    /// <summary>
    /// processStartedCallback is called without a null check, so it is required. startInfo is
    /// changed in place, for its arguments, shell mode and redirection.
    /// </summary>
    public static CreateAndRunProcessResult
    CreateAndRunProcess( this ProcessStartInfo                                                           startInfo,
                         IList<string>                                                                   commandLineArgs,
                         Action<Process>                                                                 processInitializedCallback,
                         Func<Process, int?, StringBuilder /*received*/, StringBuilder /*err recvd*/, bool>
                                                                                                         processStartedCallback,
                         bool?                                                                           useShellExecute = default)
    {
      int      argsCount = commandLineArgs?.Count ?? 0;
      StringBuilder sb;
      int      i,
               l = argsCount;
      string   arg;

      // Arguments are replaced only when the list has items. Null or empty items are skipped.
      if ( argsCount > 0 )
      {
        sb = new StringBuilder();
        for ( i = 0; i < l; ++i )
        {
          arg = commandLineArgs[ i ];
          if ( !string.IsNullOrEmpty( arg ) )
          {
            if ( sb.Length > 0 )
              sb.Append( " " );
            // Each argument is quoted, its quotes and the backslashes before a quote or at its end
            // escaped, so the process reads it back as one argument.
            arg = Regex.Replace( arg, @"(\\*)""", @"$1$1\""" );
            // For example, a"b becomes "a\"b", and C:\dir\ becomes "C:\dir\\", so the closing
            // quote is not escaped.
            sb.Append( "\"" ).Append( Regex.Replace( arg, @"(\\+)$", "$1$1" ) ).Append( "\"" );
          }
        }

        startInfo.Arguments = sb.ToString();
      }

      if (useShellExecute != null) startInfo.UseShellExecute       = useShellExecute.Value;
      // Redirection is turned on only without the shell, because Process.Start rejects redirected
      // streams when UseShellExecute is true.
      startInfo.RedirectStandardOutput = startInfo.RedirectStandardError = startInfo.RedirectStandardInput = !startInfo.UseShellExecute;

      var stdoutDataReceived = new StringBuilder();
      var stdErrorDataReceived = new StringBuilder();

      // Start the child process.
      var process = new Process
                    {
                      StartInfo           = startInfo,
                      EnableRaisingEvents = true,
                    };

      // The using block disposes the process on return, so the returned result holds a disposed
      // Process.
      using ( Process prc = process )
      {
        if ( !startInfo.UseShellExecute )
        {
          prc.EnableRaisingEvents =  true;
          // These handlers run after BeginOutputReadLine or BeginErrorReadLine, which the first
          // started callback may call, or else are called once it returns. Each line is appended
          // with a newline.
          prc.OutputDataReceived  += ( sender, e ) => { if ( e.Data != null ) stdoutDataReceived.AppendLine( e.Data ); };
          prc.ErrorDataReceived   += ( sender, e ) => { if ( e.Data != null ) stdErrorDataReceived.AppendLine( e.Data ); };
        }

        if ( processInitializedCallback != null )
        {
          // Runs before Start, so the callback can still change StartInfo or attach more handlers.
          processInitializedCallback( prc );
        }

        prc.Start();

        // Null means the child has not been seen to exit; the loop below runs until this is set.
        int? result = default;

        // allow to poll the process before asynchronous callbacks return
        _ = processStartedCallback( prc, null, null, null );

        if ( !startInfo.UseShellExecute )
        {
          // The pipes are drained while the child runs (unless that first call already reads
          // them) and its input is closed after that call, so a child that writes more than a
          // pipe holds, or reads its input, can still exit.
          try { prc.BeginOutputReadLine(); } catch ( InvalidOperationException ) { }
          try { prc.BeginErrorReadLine(); } catch ( InvalidOperationException ) { }
          prc.StandardInput.Close();
        }

        // Polls every 512 ms, or sooner when the child exits. While the child runs, the callback
        // gets a null exit code, and returning false leaves the loop with ExitCode null and the
        // child still running. Once the exit code is set, the loop ends whatever the callback
        // returns.
        while ( result == default )
        {
          prc.WaitForExit( 512 );

          prc.Refresh();

          if ( prc.HasExited )
          {
            result = prc.ExitCode;

            if ( !startInfo.UseShellExecute )
            {
              // Waits until the asynchronous readers have delivered all remaining output. A stream
              // with no event data is then read directly, which succeeds only for one the first
              // started callback read synchronously; one read asynchronously is left to its events.
              prc.WaitForExit();
              try { if ( stdoutDataReceived.Length <= 0 ) stdoutDataReceived.Append( prc.StandardOutput.ReadToEnd() ); } catch ( InvalidOperationException ) { }
              try { if ( stdErrorDataReceived.Length <= 0 ) stdErrorDataReceived.Append( prc.StandardError.ReadToEnd() ); } catch ( InvalidOperationException ) { }
            }
          }

          if ( !processStartedCallback( prc, result
                                      , stdoutDataReceived
                                      , stdErrorDataReceived ) )
          {
            break;
          }
        }

        // The output builders are the same objects passed to the callback. Their text holds the
        // lines gathered up to this point.
        var ret = new CreateAndRunProcessResult { Process = prc, ExitCode = result, StandardOutputText = stdoutDataReceived, StandardErrorText = stdErrorDataReceived };
        return ret;
      }
    }

  }

}
