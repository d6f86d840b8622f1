namespace Pelmevia.Common.ExtensionMethods
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Linq.Expressions;
    using System.Text;
    using System.Text.RegularExpressions;

    using Pelmevia.Common.Class;

    #endregion


    /// <summary>
    /// Class SystemAssemblyExtensionMethods.
    /// </summary>
    public static class SystemAssemblyExtensionMethods
    {
        /// <summary>
        /// The caller attributes fill file, member and line at the call site, so callers pass only
        /// the type.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        public static SourceCodeDiagnosticsInfo GetCurrentSourceCodeDiagnostics(
            this Type callerType,
            [System.Runtime.CompilerServices.CallerFilePath]
            string @file = null,
            [System.Runtime.CompilerServices.CallerMemberName]
            string member = null,
            [System.Runtime.CompilerServices.CallerLineNumber]
            int callerLineNumber = 0)
        {
            SourceCodeDiagnosticsInfo innerException = new SourceCodeDiagnosticsInfo(callerType, file, member, callerLineNumber);
            return innerException;
        }

        #region Methods and Operators

        /// <summary>
        /// Loads the assembly from the file info.
        /// </summary>
        /// <param name="fileInfo">The file info.</param>
        /// <returns>System.Reflection.Assembly.</returns>
        public static Assembly LoadAssembly(this FileInfo fileInfo)
        {
            // Assembly.LoadFile loads into its own context, so the same file loaded twice by path
            // yields the same Assembly. A null, missing or one-character file name returns the
            // executing assembly instead.
            if ((fileInfo != null) && (fileInfo.Name.Length > 1) && fileInfo.Exists)
            {
                return Assembly.LoadFile(fileInfo.FullName);
            }

            return Assembly.GetExecutingAssembly();
        }

        /// <summary>
        /// Gets the type from the underlying assembly.
        /// </summary>
        /// <param name="assembly">The assembly for which the <paramref name="fullTypeName"/> corresponds.</param>
        /// <param name="fullTypeName">The full type name, including namespace, i.e. AssemblyInfo.TypeName</param>
        /// <param name="ignoreCase">Whether to ignore case for the consideration to include in the search.</param>
        /// <param name="genericTypeParameterOfTypes">If the given type is generic, these are the type arguments.</param>
        /// <returns>System.Type.</returns>
        public static Type GetTypeEx(this Assembly assembly, string fullTypeName,
            bool ignoreCase,
            params Type[] genericTypeParameterOfTypes)
        {
            // Only a name containing a space, which an assembly-qualified name has, is tried
            // through Type.GetType. Otherwise the name is looked up in the given assembly.
            Type t = (fullTypeName.ContainsInvariantIgnoreCase(" ")) ? Type.GetType(fullTypeName, false, ignoreCase) : null;
            int len = (genericTypeParameterOfTypes != null) ? genericTypeParameterOfTypes.Length : 0;
            if (t == null)
            {
                assembly = assembly ?? Assembly.GetExecutingAssembly();
                // Generic type names carry a backtick and an arity. For example, "Ns.Pair" with
                // two type arguments becomes "Ns.Pair`2" before the lookup.
                if ((len > 0) && !fullTypeName.ContainsInvariantIgnoreCase(" "))
                {
                    string x = string.Format("`{0}", len);
                    if (!fullTypeName.EndsWith(x))
                    {
                        fullTypeName += x;
                    }
                }
                // The lookup always ignores case here, whatever ignoreCase says.
                t = assembly.GetType(fullTypeName, false, true);
            }

            // MakeGenericType throws when the found type is not a generic definition matching the
            // argument count.
            t = ((t != null) && (len > 0)) ? t.MakeGenericType(genericTypeParameterOfTypes) : t;

            return t;
        }

        public static object CreateInstanceFromType(this Type type)
        {
            // A null type gives null. A type without a public parameterless constructor throws.
            if (type != null) { return System.Activator.CreateInstance(type); } else { return null; }
        }

        /// <summary>
        /// Gets the name of the assembly associated with the caller type.
        /// </summary>
        /// <param name="type">The caller type.</param>
        /// <returns>AssemblyName.</returns>
        public static AssemblyName GetAssemblyName(
            this Type type)
        {
            type = type ?? typeof(SystemAssemblyExtensionMethods);
            return Assembly.GetAssembly(type).GetName();
        }

        /// <summary>
        /// Trims type names by removing the candidate suffix.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="suffixToRemove">The suffix to remove.</param>
        /// <returns>System.String.</returns>
        public static string GetTypeTitleWithoutSuffix(this Type type, string suffixToRemove)
        {
            var text = type?.Name;
            var len = suffixToRemove?.Length ?? 0;
            // The suffix is removed only when the name is strictly longer than it, so a type named
            // exactly like the suffix keeps its name.
            if ((text != null) && (len > 0) && (text.Length > len)
                && text.EndsWith(suffixToRemove, StringComparison.InvariantCultureIgnoreCase))
            {
                text = text.Substring(0, text.Length - len);
            }

            return text;
        }

        /// <summary>
        /// Returns a list of <see cref="AssemblyName"/>'s defined in this instance
        /// of either; <paramref name="assembly"/>, <paramref name="callerType"/> or callee,
        /// <see cref="Assembly.GetCallingAssembly()" /> or executing <see cref="Assembly.GetEntryAssembly" />.
        /// </summary>
        /// <param name="assembly">The assembly.</param>
        /// <param name="callerType">The caller type.</param>
        /// <param name="shouldReturnVersionOnly">If <see lang="true" />: Should only return the <see cref="Version"/>
        /// of the assemblies as dot separated strings i.e. '1.0.0.0' etc.; otherwise will include the name of
        /// the assemblies in the string, i.e. 'Pelmevia.Ark, Version=3.4.1.63619, Culture=neutral, PublicKeyToken=null'.</param>
        /// <returns>Returns a list of <see cref="AssemblyName"/>'s defined in this instance
        /// of either; <paramref name="assembly"/>, <paramref name="callerType"/> or callee,
        /// <see cref="Assembly.GetCallingAssembly()" /> or executing <see cref="Assembly.GetEntryAssembly" />.</returns>
        [SuppressMessage("ReSharper", "IdentifierTypo")]
        public static IList<string> GetAssemblyNameVersionStrings(
            this Assembly assembly,
            Type callerType = null,
            bool shouldReturnVersionOnly = true)
        {
            // Collects up to five assemblies: the given one, the caller type's, this library's,
            // the calling one, and the entry one. A null entry assembly is skipped.
            Assembly thatTypesAssyName = Assembly.GetAssembly(callerType ?? typeof(SystemAssemblyExtensionMethods));
            Assembly thisAssyName = Assembly.GetExecutingAssembly();
            // GetCallingAssembly reports the immediate caller of this method. Inlining of this
            // method can change that result.
            Assembly callerAssyName = Assembly.GetCallingAssembly();
            Assembly entryAssyName = Assembly.GetEntryAssembly();
            var dict = new Dictionary<string, string>();
            Func<Assembly, string> grabAssyName = assyName =>
                                                      {
                                                          if (assyName != null)
                                                          {
                                                              string v = assyName.GetName().ToString();
                                                              // The dictionary removes duplicates, so several
                                                              // assemblies sharing a name, or a version in
                                                              // version-only mode, appear once.
                                                              dict[v] = v;
                                                              return v;
                                                          }
                                                          return null;
                                                      };
            if (shouldReturnVersionOnly)
            {
                grabAssyName = assyName =>
                                   {
                                       if (assyName != null)
                                       {
                                           // GetName().Version can be null for some assemblies,
                                           // and then ToString throws.
                                           string v = assyName.GetName().Version.ToString();
                                           dict[v] = v;
                                           return v;
                                       }
                                       return null;
                                   };
            }
            grabAssyName(assembly);
            grabAssyName(thatTypesAssyName);
            grabAssyName(thisAssyName);
            grabAssyName(callerAssyName);
            grabAssyName(entryAssyName);
            var assyNames = dict.Keys.ToList();
            return assyNames;
        }

        /// <summary>
        /// Determines whether the specified captures any primtive data type for recording, attribution, aggregates, tallies, totals or associates
        /// i.e. char, string, primitive structs such as <see cref="DateTime" />, <see cref="int" />, <see cref="decimal" />, <see cref="long" /> as such.
        /// Also, this includes identification of intermediate types such as singular 'one-off' <see cref="ValueType" />s, single dimensional
        /// arrays, and generic types whose first type argument is such a type.
        /// Additionally, and significantly, this will return <see langword="true"/> if the given type <see cref="Type.IsConstructedGenericType" />
        /// and the dictionary has a flag value to indicate the generic parameter argument is scalar (which adds support if the generic type argument
        /// is in fact, a generic type like a <see cref="Nullable"/> struct.)
        ///
        /// See the private attribute for which types may have been included, <see cref="_dictIsScalarPrimtiveOrCollection"/>.  If it is incomplete, it
        /// is safe to add any 'primitive' type, so long as it is dynamically found and not a compiler dificiency.
        /// </summary>
        /// <param name="type">The type to detect.</param>
        /// <returns><c>true</c> if it is a scalar or collection; <c>false</c> otherwise.</returns>
        /// <example>
        /// Based on the implementation of <see cref="IsScalarPrimtiveOrCollectionOf"/>, this will be true:
        ///
        /// var enumOfEnum = Enum.GetValues(typeof(PhoneNumberType)).Cast&lt;PhoneNumberType&gt;().ToList();
        /// Assert.IsTrue(enumOfEnum.GetType().IsScalarPrimtiveOrCollectionOf());
        /// </example>
        public static bool IsScalarPrimtiveOrCollectionOf(this Type type)
        {
            var dict = _dictIsScalarPrimtiveOrCollection;
            // A null type counts as scalar. Every value type, including enums and any user struct,
            // does too.
            if (type == null || type.IsValueType || dict.ContainsKey(type))
            {
                return true;
            }

            // handle arrays
            Type subType = type.GetElementType();
            if (subType != null)
            {
                // Arrays are judged by their element type. For example, int[] is true and object[]
                // is false.
                return subType.IsValueType || dict.ContainsKey(subType);
            }

            // handle generics
            Type[] generics = type.GenericTypeArguments;
            if (generics == null || generics.Length == 0)
            {
                return false;
            }

            // Only the first generic argument is checked. For example, Dictionary<int, object> is
            // true and List<object> is false.
            subType = generics[0];
            return subType.IsValueType || dict.ContainsKey(subType);
        }

        /// <summary>
        /// The static dictionary of <see cref="Type" />s associated with captured primitive data types for various data allocation operations.
        /// </summary>
        private static IDictionary<Type, bool> _dictIsScalarPrimtiveOrCollection = new Dictionary<Type, bool>
                                                                                   {
                                                                                       { typeof(string), true },
                                                                                       { typeof(StringBuilder), true },
                                                                                       { typeof(char[]), true },
                                                                                       { typeof(byte[]), true },
                                                                                   };

        /// <summary>
        /// Resolves the name of the field or method off of generically typed function.
        /// </summary>
        /// <typeparam name="T">The type transferred.</typeparam>
        /// <typeparam name="TProperty">The property type of <paramref name="expr"/>.</typeparam>
        /// <param name="expr">The expression that accesses the member.</param>
        /// <example><code>PropertyName.NameOf(() => someObj.SomeMember);</code></example>
        /// <returns>The name of the field or property accessed by
        /// the expression <paramref name="expr" /> and not the value.</returns>
        [SuppressMessage("ReSharper", "IdentifierTypo")]
        public static string NameOf<T, TProperty>(Expression<Func<T, TProperty>> expr)
        {
            if (expr == null)
            {
                return null;
            }
            return PropertyName.GetMemberName(expr, false);
        }

        /// <summary>
        /// Creates the and run command line process, or allows the implementation
        /// creates the process instance with the given <paramref name="startInfo"/>.
        /// </summary>
        /// <param name="startInfo">A refernce to the start information which will be used to create the process.</param>
        /// <param name="commandLineArgs">An IList of <see cref="string" /> that represent each primary command line argument passed into the
        /// <see cref="ProcessStartInfo.Arguments" />.  Each <see cref="string" /> in the list will automatically be enclosed in double-quotes to
        /// protect the interpretation of the arguments by the process itself.</param>
        /// <param name="processInitializedCallback">If not <see langword="null"/>, this callback receives the process instance
        /// before <see cref="Process.Start" /> is called.</param>
        /// <param name="processStartedCallback">A callback to be notified thereafter the <see cref="Process.Start" /> has been called and again
        /// on each polling interval.
        /// <p>
        /// In this callback, the following data may be considered from the action delegate paramters:
        /// First parameter is a reference to the executing process.  Do not call <see cref="Process.Dispose" />.  The using operator will dispose of it
        /// automatically after the method returns.
        /// Second parameter is <see langword="null" /> while the process has not exited.  Otherwise, it is a <see langword="int" />
        /// that is the process's exit code.
        /// Third parameter is the aggregated standard output data that has occurred thus far, and may be <see langword="null" />.
        /// Fourth parameter is the aggregated standard error data that has occurred thus far, and may be <see langword="null" />.
        /// Lastly, the <see cref="bool" /> result of this delegate will determine whether the process will continue further to poll for more data, <see langword="true" />, or
        /// to give up polling, <see langword="false" />.
        /// </p>
        /// </param>
        /// <param name="useShellExecute">The use shell execute.</param>
        /// <returns>CreateAndRunProcessResult.</returns>
        [SuppressMessage("ReSharper", "TooManyArguments")]
        public static CreateAndRunProcessResult CreateAndRunProcess(
            this ProcessStartInfo startInfo,
            IList<string> commandLineArgs,
            Action<Process> processInitializedCallback,
            Func<Process, int?, StringBuilder, StringBuilder, bool> processStartedCallback,
            bool? useShellExecute = null)
        {
            // Each non-empty argument is wrapped in double quotes, its quotes and the backslashes
            // before a quote or at its end escaped, so the process reads it back as one argument.
            // The existing Arguments value is replaced only when the list has entries.
            int i, cntItems = commandLineArgs?.Count ?? 0;
            if (cntItems > 0)
            {
                var builder = new StringBuilder();
                for (i = 0; i < cntItems; ++i)
                {
                    var sArg = commandLineArgs[i];
                    if (!sArg.IsNullOrEmpty())
                    {
                        if (builder.Length > 0)
                            builder.Append(" ");
                        sArg = Regex.Replace(sArg, @"(\\*)""", @"$1$1\""");
                        builder.Append("\"").Append(Regex.Replace(sArg, @"(\\+)$", "$1$1")).Append("\"");
                    }
                }
                startInfo.Arguments = builder.ToString();
            }
            if (useShellExecute != null)
                startInfo.UseShellExecute = (bool)useShellExecute;
            // Redirection requires UseShellExecute to be false, so all three streams are
            // redirected exactly when the shell is not used.
            startInfo.RedirectStandardOutput = startInfo.RedirectStandardError = startInfo.RedirectStandardInput = !startInfo.UseShellExecute;
            var stdoutDataReceived = new StringBuilder();
            var stdErrorDataReceived = new StringBuilder();
            using (var process = new Process { StartInfo = startInfo, EnableRaisingEvents = true })
            {
                if (!startInfo.UseShellExecute)
                {
                    process.EnableRaisingEvents = true;
                    // These handlers fire after BeginOutputReadLine or BeginErrorReadLine, which
                    // are called once the first started callback returns. Each line is appended
                    // with a newline.
                    process.OutputDataReceived += (sender, e) => { if (e.Data != null) stdoutDataReceived.AppendLine(e.Data); };
                    process.ErrorDataReceived += (sender, e) => { if (e.Data != null) stdErrorDataReceived.AppendLine(e.Data); };
                }
                if (processInitializedCallback != null)
                {
                    processInitializedCallback(process);
                }
                process.Start();
                int? exitCode = null;
                // processStartedCallback must not be null; it is invoked unconditionally here.
                processStartedCallback(process, null, null, null);
                if (!startInfo.UseShellExecute)
                {
                    // The pipes are drained while the child runs (unless that first call already
                    // reads them) and its input is closed after that call, so a child that writes
                    // more than a pipe holds, or reads its input, can still exit.
                    try { process.BeginOutputReadLine(); }
                    catch (InvalidOperationException) { }
                    try { process.BeginErrorReadLine(); }
                    catch (InvalidOperationException) { }
                    process.StandardInput.Close();
                }
                while (exitCode == null)
                {
                    // Polls every 512 ms. The callback decides whether to keep waiting, and
                    // returning false exits with a null ExitCode while the process may still be
                    // running.
                    process.WaitForExit(512);
                    process.Refresh();
                    if (process.HasExited)
                    {
                        exitCode = process.ExitCode;
                        // Reading StandardOutput throws InvalidOperationException when output is
                        // not redirected, which is the case under shell execute.
                        if (process.StartInfo.RedirectStandardOutput && process.StartInfo.RedirectStandardError)
                        {
                            // The remaining events of the asynchronous readers are awaited. A
                            // stream with no event data is then read directly, which succeeds only
                            // for one the first started callback read synchronously; one read
                            // asynchronously cannot be read so.
                            process.WaitForExit();
                            try { if (stdoutDataReceived.Length <= 0) stdoutDataReceived.Append(process.StandardOutput.ReadToEnd()); }
                            catch (InvalidOperationException) { }
                            try { if (stdErrorDataReceived.Length <= 0) stdErrorDataReceived.Append(process.StandardError.ReadToEnd()); }
                            catch (InvalidOperationException) { }
                        }
                    }
                    if (!processStartedCallback(process, exitCode, stdoutDataReceived, stdErrorDataReceived))
                    {
                        break;
                    }
                }
                // The Process is disposed when the using block ends. Callers can read only the
                // values it had already cached.
                var result = new CreateAndRunProcessResult
                             {
                                 Process = process,
                                 ExitCode = exitCode,
                                 StandardOutputText = stdoutDataReceived,
                                 StandardErrorText = stdErrorDataReceived
                             };
                return result;
            }
        }

        /// <summary>
        /// Class CreateAndRunProcessResult.
        /// </summary>
        public class CreateAndRunProcessResult
        {
            /// <summary>
            /// Gets or sets the process.
            /// </summary>
            /// <value>The process.</value>
            public Process Process { get; set; }

            /// <summary>
            /// Gets or sets the exit code.
            /// </summary>
            /// <value>The exit code.</value>
            public int? ExitCode { get; set; }

            /// <summary>
            /// Gets or sets the standard output text.
            /// </summary>
            /// <value>The standard output text.</value>
            public StringBuilder StandardOutputText { get; set; }

            /// <summary>
            /// Gets or sets the standard error text.
            /// </summary>
            /// <value>The standard error text.</value>
            public StringBuilder StandardErrorText { get; set; }

            /// <summary>
            /// Determines whether [has successful exit code].
            /// </summary>
            /// <returns><c>true</c> if [has successful exit code]; otherwise, <c>false</c>.</returns>
            public bool HasSuccessfulExitCode()
            {
                // A missing exit code, from a process that never exited or polling stopped early,
                // counts as failure.
                return (this.ExitCode ?? -12345) == 0;
            }

            /// <summary>
            /// Returns a <see cref="string" /> that represents this instance.
            /// </summary>
            /// <returns>A <see cref="string" /> that represents this instance.</returns>
            public override string ToString()
            {
                // Throws when Process is null, which it is on a result not produced by
                // CreateAndRunProcess.
                string text = this.Process.StartInfo.FileName + "\r\n"
                              + this.Process.StartInfo.Arguments
                              + "\r\nHasSuccessfulExitCode: " + this.HasSuccessfulExitCode()
                              + "\r\nExit Code: " + (this.ExitCode == null ? string.Empty : this.ExitCode.ToString())
                              + "\r\nErrors: " + this.StandardErrorText
                              + "\r\nMessages: " + this.StandardOutputText + "\r\n";
                return text;
            }
        }

        #endregion

    }

    // SystemAssemblyExtensionMethods
}
