using System.Data.SqlClient;

namespace Pelmevia.Common.Interface
{
    /// <summary>
    /// Return any int value for the integer result of a dataset
    /// </summary>
    public class IntResult
    {
        /// <summary>
        /// The result
        /// </summary>
        public int result { get; set; }
    }
}
