using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;

using System.IO;
using System.Runtime.CompilerServices;

using Pelmevia.Common.ExtensionMethods;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// in BasicData, provides access to common exception handling at an altitude sufficient enough
    /// to clear off constrained application resources should something terrible occur
    /// </summary>
    public abstract class BasicDataChainException : ApplicationException
    {
        /// <summary>
        /// allows code that references execution context (this level or prior level execution)
        /// path to be obtained for user messaging and diagnostics
        /// </summary>
        protected Int32 ErrorCode { get; set; }

        //make sure we get a message to the user as close to the source as possible

        public BasicDataChainException()
            : base()
        {
        }

        /// <summary>
        /// Constructors without an errorCode leave ErrorCode at 0.
        /// </summary>
        public BasicDataChainException(String message)
            : base(message)
        {
        }

        public BasicDataChainException(String message, Exception innerException)
            : base(message, innerException)
        {
        }

        public BasicDataChainException(Int32 errorCode)
            : base()
        {
            this.ErrorCode = errorCode;
        }

        public BasicDataChainException(Int32 errorCode, String message)
            : base(message)
        {
            this.ErrorCode = errorCode;
        }

        public BasicDataChainException(Int32 errorCode, String message, Exception innerException)
            : base(message, innerException)
        {
            this.ErrorCode = errorCode;
        }

        /// <summary>
        /// returns a list of error codes through each exception in the exception chain
        /// (from outermost i.e. this level to inner exceptions, e.g. list of ErrorCodes from
        /// exception at this level that led to this exception, through the last received
        /// exception code, if any)  Note that this does not at present aggregate BasicData
        /// exceptions, so other types will not have their error codes returned
        /// </summary>
        /// <returns>List(Of Int32) of codes</returns>
        public virtual IList<Int32> GetErrorCodeChain()
        {
            List<Int32> result = new List<Int32>();

            Exception currentLoop = this;
            while (currentLoop != null)
            {
                // Exceptions of other types are skipped rather than given a placeholder, so
                // positions here need not line up with GetExceptionChain. Exceptions built without
                // a code contribute 0.
                if (currentLoop is BasicDataChainException currentBasicData)
                {
                    result.Add(currentBasicData.ErrorCode);
                }

                currentLoop = currentLoop.InnerException;
            }

            return result;
        }

        /// <summary>
        /// returns the list of exceptions in the exception chain
        /// (from outermost i.e. this level to inner exceptions)
        /// </summary>
        /// <returns></returns>
        public virtual IList<Exception> GetExceptionChain()
        {
            List<Exception> result = new List<Exception>();

            Exception currentLoop = this;
            while (currentLoop != null)
            {
                result.Add(currentLoop);

                currentLoop = currentLoop.InnerException;
            }

            return result;
        }

        /// <summary>
        /// recursively reformats the exception to return a message string with lots of useful
        /// information (including a full exception chain) added that is very potentially useful
        /// for the debug process
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="contextInformation">Function host Dictionary of key/value pairs (string/any) that will be added to the exception chain as additional details (if any exceptions, or if none) - optional, as the real intent is to add details to the list of exceptions (if they exist)</param>
        /// <param name="callerMethod"></param>
        /// <param name="filePath"></param>
        /// <param name="lineNumber"></param>
        /// <returns></returns>
        public static BasicDataChainException<Int32> ReformatExceptionMessage(Exception exception, InvariantCultureIgnoreCaseDictionary<Object> contextInformation, [CallerMemberName] String callerMethod = null, [CallerFilePath] String filePath = null, [CallerLineNumber] Int32 lineNumber = 0)
        {
            // Only a SqlException passed in directly gets the SQL detail block. One nested as an
            // inner exception gets the plain caller block.
            SqlException sqlException = exception as SqlException;

            var base1 = new StringBuilder();

            if (contextInformation != null)
            {
                foreach (var item in contextInformation)
                {
                    // Context entries come first, one "* key: value" line each, and a null value
                    // prints as empty.
                    base1.Append("* " + item.Key).Append(": ").AppendLine(item.Value?.ToString() ?? string.Empty);
                }
            }

            // Only the caller's file name is kept, e.g. C:\src\Foo.cs becomes Foo.cs.
            var fi = String.IsNullOrEmpty(filePath) ? null : new FileInfo(filePath);
            if (fi != null)
            {
                filePath = fi.Name;
            }

            if (sqlException != null)
            {
                base1.AppendLine(String.Empty)
                    .Append("ORIG EXCEPTION    : ").AppendLine(sqlException.GetType().FullName)
                    .Append("Message           : ").AppendLine(sqlException.Message)
                    .Append("Caller Method Name: ").AppendLine(callerMethod)
                    .Append("Caller File Name  : ").AppendLine(filePath)
                    .Append("Caller Line Number: ").AppendLine(lineNumber.ToString())
                    .Append("HelpLink          : ").AppendLine(sqlException.HelpLink)
                    .Append("Class             : ").AppendLine("0x" + sqlException.Class.ToString("X2"))
                    .Append("ClientConnectionId: ").AppendLine(sqlException.ClientConnectionId.ToString())
                    .Append("Error Code        : ").AppendLine(sqlException.ErrorCode.ToString())
                    .Append("HResult           : ").AppendLine("0x" + sqlException.HResult.ToString("X8"))
                    .Append("Line Number       : ").AppendLine(sqlException.LineNumber.ToString())
                    .Append("Number            : ").AppendLine(sqlException.Number.ToString())
                    .Append("Procedure         : ").AppendLine(sqlException.Procedure)
                    .Append("Server            : ").AppendLine(sqlException.Server)
                    .Append("State             : ").AppendLine("0x" + sqlException.State.ToString("X2"));
            }
            else
            {
                base1
                    .Append("Caller Method Name: ").AppendLine(callerMethod)
                    .Append("Caller File Name  : ").AppendLine(filePath)
                    .Append("Caller Line Number: ").AppendLine(lineNumber.ToString());
            }
            base1.AppendLine(string.Empty);

            // The result is returned, not thrown. It wraps the original as its inner exception,
            // uses the built text as its Message and carries error code 0.
            var result = new BasicDataChainException<int>(base1.ToString(), exception);
            return result;
        }

    }

    /// <summary>
    /// provides a strongly typed basic data exception that can contain a typed collection of messages - optional
    /// </summary>
    /// <typeparam name="TPayloadData">e.g. String</typeparam>
    public class BasicDataChainException<TPayloadData> : BasicDataChainException
    {
        /// <summary>
        /// can hold messages or collections of data that can point towards the core issue
        /// encountered in the data layer that triggered this exception
        /// </summary>
        public List<TPayloadData> ExceptionData { get; protected set; }

        public BasicDataChainException()
            : base()
        {
            // Every constructor creates the list, so ExceptionData is never null and
            // AddExceptionData can append without checking.
            ExceptionData = new List<TPayloadData>();
        }

        public BasicDataChainException(string message)
            : base(message)
        {
            ExceptionData = new List<TPayloadData>();
        }

        public BasicDataChainException(string message, Exception innerException)
            : base(message, innerException)
        {
            ExceptionData = new List<TPayloadData>();
        }

        public BasicDataChainException(int errorCode)
            : base(errorCode)
        {
            ExceptionData = new List<TPayloadData>();
        }
        public BasicDataChainException(int errorCode, string message)
            : base(errorCode, message)
        {
            ExceptionData = new List<TPayloadData>();
        }
        public BasicDataChainException(int errorCode, string message, Exception innerException)
            : base(errorCode, message, innerException)
        {
            ExceptionData = new List<TPayloadData>();
        }

        public BasicDataChainException(Int32 errorCode, String message, TPayloadData exceptionData, params TPayloadData[] additionalData)
            : base(errorCode, message)
        {
            // The first item is always stored, even if null. Any extra items go through
            // AddExceptionData and are flattened the same way.
            this.ExceptionData = new List<TPayloadData>
            {
                exceptionData
            };
            this.AddExceptionData(additionalData);
        }

        /// <summary>
        /// adds data to the exception data (can be a param list, or a collection of data)
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public virtual BasicDataChainException<TPayloadData> AddExceptionData(params TPayloadData[] items)
        {
            var dataBag = this.ExceptionData;
            {
                //convert to list
                if (items != null)
                {
                    // A single argument that is itself a sequence of TPayloadData is flattened.
                    // For example, with TPayloadData = object, one List<object> adds its items,
                    // not the list. A null array or no arguments adds nothing.
                    if (items.Length == 1 && items[0] is IEnumerable<TPayloadData> collection)
                    {
                        dataBag.AddRange(collection);
                    }
                    else if (items.Length > 0)
                    {
                        dataBag.AddRange(items);
                    }
                }
            }

            return this;
        }
    }



    /// <summary>
    /// in BasicData, provides access to common exception handling when an operation is reported
    /// as "no operation", e.g. a sucessful query returned no data for an update or delete, or a sucessful
    /// deploy operation took no action, etc.
    /// </summary>
    public class BasicDataNoOperationException : BasicDataChainException
    {
        /// <summary>
        /// Code 0 with a fixed message marks that nothing happened, rather than a failure.
        /// </summary>
        public BasicDataNoOperationException() : base(0, "No action was taken")
        {
        }
        public BasicDataNoOperationException(int code, string msg) : base(code, msg)
        {
        }
    }
}
