#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Tracing;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security;
using System.Timers;
using System.Xml.Serialization;
using System.Linq.Expressions;

#endregion

namespace Pelmevia.Common.ExtensionMethods
{
    /// <summary>
    /// Class SourceCodeDiagnosticsInfo
    /// </summary>
#pragma warning disable SA1649
    [System.Diagnostics.DebuggerStepThrough]
    public class SourceCodeDiagnosticsInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SourceCodeDiagnosticsInfo" /> class.
        /// </summary>
        /// <param name="callerType">The caller type.</param>
        /// <param name="sourceFile">The source file.</param>
        /// <param name="callerMember">The caller member.</param>
        /// <param name="lineNumber">The line number.</param>
        [System.Diagnostics.DebuggerStepThrough]
        public SourceCodeDiagnosticsInfo(
            object callerType,
            [System.Runtime.CompilerServices.CallerFilePath]
            string sourceFile = null,
            [System.Runtime.CompilerServices.CallerMemberName]
            string callerMember = null,
            [System.Runtime.CompilerServices.CallerLineNumber]
            int lineNumber = 0)
        {
            // A Type argument is used as is. Any other object contributes its runtime type, and
            // null becomes typeof(DBNull).
            this.CallerType = (callerType is Type) ? (Type)callerType : callerType?.GetType() ?? typeof(DBNull);
            try
            {
                // FileInfo throws on an empty or malformed path. The catch then substitutes a
                // placeholder name, so CallerSourceFile is never null after this constructor.
                this.CallerSourceFile = new FileInfo(sourceFile ?? string.Empty);
            }
            catch (Exception)
            {
                this.CallerSourceFile = new FileInfo("(source-code-file-not-appropos)");
            }
            this.MemberName = callerMember;
            this.LineNumber = lineNumber;
        }
        /// <summary>
        /// Gets or sets the type of the caller.
        /// </summary>
        /// <value>The type of the caller.</value>
        public Type CallerType { get; protected internal set; }
        /// <summary>
        /// Gets or sets the caller source file.
        /// </summary>
        /// <value>The caller source file.</value>
        public FileInfo CallerSourceFile { get; protected internal set; }
        /// <summary>
        /// Gets or sets the name of the member.
        /// </summary>
        /// <value>The name of the member.</value>
        public string MemberName { get; protected internal set; }
        /// <summary>
        /// Gets or sets the line number.
        /// </summary>
        /// <value>The line number.</value>
        public int LineNumber { get; protected internal set; }
        /// <summary>
        /// Returns plain strings and an int, not the Type and FileInfo objects, so the values can
        /// be serialized.
        /// </summary>
        public (string CallerTypeFullName, string MemberName, int LineNumber, string CallerSourceFileName) GetSerializableDiagnosticsInfo()
        {
            var tuple = new ValueTuple<string, string, int, string>(
                this.CallerType?.FullName,
                this.MemberName,
                this.LineNumber,
                this.CallerSourceFile?.Name);
            return tuple;
        }
        /// <summary>
        /// Gets the caller type assembly.
        /// </summary>
        /// <value>The caller type assembly.</value>
        public virtual Assembly CallerTypeAssembly
        {
            // These members dereference CallerType. On an instance made with the parameterless
            // constructor they throw NullReferenceException.
            get { return this.CallerType.Assembly; }
        }
        /// <summary>
        /// Gets the caller type assembly qualified name.
        /// </summary>
        /// <value>The caller type assembly qualified name.</value>
        public virtual string CallerTypeAssemblyQualifiedName
        {
            get { return this.CallerType.AssemblyQualifiedName; }
        }
        /// <summary>
        /// Gets the name of the caller assembly.
        /// </summary>
        /// <value>The name of the caller assembly.</value>
        public virtual AssemblyName CallerAssemblyName
        {
            get { return this.CallerType.Assembly.GetName(); }
        }

        /// <summary>
        /// Gets the caller assembly version.
        /// </summary>
        /// <value>The caller assembly version.</value>
        public virtual Version CallerAssemblyVersion
        {
            get
            {
                return this.CallerType.Assembly.GetName().Version;
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="SourceCodeDiagnosticsInfo" /> class.
        /// </summary>
        public SourceCodeDiagnosticsInfo() { }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="System.String" /> that represents this instance.</returns>
        public override string ToString()
        {
            // Directory is null for a root or placeholder path, so d.Name is read with a null check.
            // CallerSourceFile is also null after the parameterless constructor.
            DirectoryInfo d = this.CallerSourceFile?.Directory;
            string f = System.IO.Path.Combine(d?.Name ?? string.Empty, this.CallerSourceFile?.Name ?? string.Empty);
            return f + "#" + this.LineNumber.ToString() + "{" + this.CallerType?.FullName + "." + this.MemberName + "}";
        }
        /// <summary>
        /// Gets a short string.
        /// </summary>
        /// <param name="callerType">Type of the caller.</param>
        /// <param name="sourceFile">The source file.</param>
        /// <param name="callerMember">The caller method.</param>
        /// <param name="lineNumber">The line number.</param>
        /// <returns>System.String.</returns>
        [System.Diagnostics.DebuggerStepThrough]
        public static string GetShortString(
            object callerType,
            [System.Runtime.CompilerServices.CallerFilePath]
            string sourceFile = null,
            [System.Runtime.CompilerServices.CallerMemberName]
            string callerMember = null,
            [System.Runtime.CompilerServices.CallerLineNumber]
            int lineNumber = 0)
        {
            // The output format is "File.cs(#42):Member", using the file name only.
            callerType = callerType ?? typeof(DBNull);
            SourceCodeDiagnosticsInfo info = new SourceCodeDiagnosticsInfo(callerType, sourceFile, callerMember, lineNumber);
            string result = string.Format(
                "{0}(#{1}):{2}",
                info.CallerSourceFile?.Name,
                info.LineNumber,
                info.MemberName);
            return result;
        }
        /// <summary>
        /// Gets a short string.
        /// </summary>
        /// <param name="callerMethod">The caller method.</param>
        /// <param name="filePath">The file path.</param>
        /// <param name="lineNumber">The line number.</param>
        /// <returns>System.String.</returns>
        [System.Diagnostics.DebuggerStepThrough]
        public static string GetShortString(
            [System.Runtime.CompilerServices.CallerMemberName]
            string callerMethod = null,
            [System.Runtime.CompilerServices.CallerFilePath]
            string filePath = null,
            [System.Runtime.CompilerServices.CallerLineNumber]
            int lineNumber = 0)
        {
            // typeof(string) only fills the required caller type. This overload's output never
            // shows it.
            Type t = typeof(string);
            SourceCodeDiagnosticsInfo info = new SourceCodeDiagnosticsInfo(t, filePath, callerMethod, lineNumber);
            string result = string.Format(
                "{0}(#{1}):{2}",
                info.CallerSourceFile?.Name,
                info.LineNumber,
                info.MemberName);
            return result;
        }
    }
    // class SourceCodeDiagnosticsInfo
#pragma warning restore SA1649
}
