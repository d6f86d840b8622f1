using System.Net;

namespace Pelmevia.Common.Interface
{
    /// <summary>Placeholder class for boilderplate script execution</summary>
    public class ScriptExecutorMessage
    {
        /// <summary>Gets or sets the human-readable or machine-parsable message text</summary>
        public string Message { get; set; }

        /// <summary>Gets or sets the source file path boilerplate </summary>
        public string FilePath { get; set; }

        /// <summary>Gets or sets the name of the member.</summary>
        public string MemberName { get; set; }

        /// <summary>Gets or sets the line number.</summary>
        public string LineNumber { get; set; }

        /// <summary>Gets or sets the current script.</summary>
        public string CurrentScript { get; set; }

        /// <summary>Gets or sets the status code.</summary>
        public HttpStatusCode StatusCode { get; set; }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            // The status code comes first, then the file path, member name and line number, and
            // the message on the next line; CurrentScript is left out.
            return string.Format("{4} : {1}::{2}::{3}\r\n{0}", this.Message, this.FilePath, this.MemberName, this.LineNumber, this.StatusCode);
        }
    }
}
