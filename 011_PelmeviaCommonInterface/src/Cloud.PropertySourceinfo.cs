namespace Pelmevia.Common.Interface
{
    /// <summary>CallerInfo attribute-esque logging to simplify generated code contents</summary>
    public class CallerNameLineNumberInfo
    {
        /// <summary>Gets or sets the caller method.</summary>
        public string CallerMethod { get; set; }

        /// <summary>Gets or sets the file path.</summary>
        public string FilePath { get; set; }

        /// <summary>Gets or sets the caller line number.</summary>
        public int CallerLineNumber { get; set; }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            // A line number of 0 or less prints as an empty string, whatever the method and file
            // path hold.
            var @return = this.CallerLineNumber > 0 ? string.Format("{0}() @{1}#{2}", this.CallerMethod, this.FilePath, this.CallerLineNumber) : "";
            return @return;
        }
    }
}
