/*
 * Records where a call was made: the caller's type, source file, member and line. The compiler
 * fills in the last three at each call site through caller-info attributes. The constructor
 * normalizes the type and the path. ToString, the tuple getter and the static GetShortString
 * overloads each format those stored values, and the assembly properties are derived from the
 * stored type.
 */
namespace Pelmevia.Common.ExtensionMethods
{


  using global::System;
  using global::System.IO;
  using global::System.Reflection;
  using global::System.Runtime.CompilerServices;


  /// <summary>
  /// The debugger steps over this class. Setters are open only to derived types and this assembly,
  /// so callers elsewhere see values fixed by the constructor.
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough]
  public class SourceCodeDiagnosticsInfo
  {

    public Type         CallerType       { get; protected internal set; }
    public FileInfo     CallerSourceFile { get; protected internal set; }
    public string       MemberName       { get; protected internal set; }
    public int          LineNumber       { get; protected internal set; }


    /// <summary>
    /// Returns only strings and an int, so the result can be serialized without carrying Type or
    /// FileInfo objects. A null type or file gives a null entry.
    /// </summary>
    public (string TypeFullName, string MemberName, int lineNumber, string CallerSourceFileName)
    GetSerializableDiagnosticsInfo()
    {
      var ret = ( CallerType?.FullName, MemberName, LineNumber, CallerSourceFile?.Name );
      return ret;
    }


    /// <summary>
    /// This and the next three properties read CallerType without a null check, so they need an
    /// instance built by the parameterized constructor.
    /// </summary>
    public virtual Assembly CallerTypeAssembly {
      get {
        return CallerType.Assembly;
      }
    }


    public virtual string CallerTypeAssemblyQualifiedName {
      get { return CallerType.AssemblyQualifiedName; }
    }


    public virtual AssemblyName CallerAssemblyName {
      get { return CallerType.Assembly.GetName(); }
    }


    public virtual Version CallerAssemblyVersion {
      get { return CallerType.Assembly.GetName().Version; }
    }


    public SourceCodeDiagnosticsInfo() : base()
    { }

    
    [System.Diagnostics.DebuggerStepThrough]
    public SourceCodeDiagnosticsInfo( object callerType,
                                      [CallerFilePath]   string sourceFile = null,
                                      [CallerMemberName] string callerMember = null,
                                      [CallerLineNumber] int lineNumber = 0 )
    : base()
    {
      // A null argument becomes typeof(DBNull), and a Type is kept as is. Any other object is
      // replaced by its runtime type, so passing this from a method of Foo stores typeof(Foo).
      CallerType     = callerType == null ? typeof(DBNull) : callerType as Type ?? callerType.GetType();
      try
      {
        // A null path becomes an empty string, which FileInfo rejects. A call with no file path
        // therefore lands in the catch and gets the placeholder name.
        CallerSourceFile = new FileInfo(sourceFile ?? string.Empty);
      }
      catch
      {
        CallerSourceFile = new FileInfo("(source-code-file-not-appropos)");
      }
      MemberName     = callerMember;
      LineNumber     = lineNumber;
    }

    
    public override string ToString()
    {
      // Only the last folder and the file name are shown, e.g. "Services\Foo.cs#42{Ns.Foo.Bar}".
      // The parameterless constructor leaves CallerSourceFile and CallerType null, so both are
      // read with a null check.
      string file = Path.Combine( CallerSourceFile?.Directory?.Name ?? string.Empty, CallerSourceFile?.Name ?? string.Empty );
      return file + "#" + LineNumber + "{" + CallerType?.FullName + "." + MemberName +"}";
    }


    [System.Diagnostics.DebuggerStepThrough]
    public static string GetShortString( object                callerType,
                                         [CallerFilePath]   string sourceFile = null,
                                         [CallerMemberName] string callerMember = null,
                                         [CallerLineNumber] int lineNumber = 0 )
    {
      callerType             = callerType ?? typeof(DBNull);
      var diagnostic         = new SourceCodeDiagnosticsInfo( callerType, sourceFile, callerMember, lineNumber );
      var ret = String.Format( "{0}(#{1}):{2}", diagnostic.CallerSourceFile?.Name, diagnostic.LineNumber, diagnostic.MemberName );
      return ret;
    }


    /// <summary>
    /// A call with no arguments, or with one string argument, binds to this overload, because
    /// string matches more closely than object. The fixed string type is not part of the output,
    /// which looks like "Foo.cs(#42):Bar".
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    public static string GetShortString( [CallerMemberName] string callerMethod = null,
                                         [CallerFilePath] string filePath = null,
                                         [CallerLineNumber] int lineNumber = 0 )
    {
      var callerType = typeof( string );
      var diagnostic = new SourceCodeDiagnosticsInfo( callerType: callerType,
                                                      sourceFile: filePath,
                                                      callerMember: callerMethod,
                                                      lineNumber: lineNumber );
      var ret = String.Format( "{0}(#{1}):{2}", diagnostic.CallerSourceFile?.Name, diagnostic.LineNumber, diagnostic.MemberName );
      return ret;
    }
  }
}
