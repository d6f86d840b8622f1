using System;
using System.Data.SqlClient;

using System.Runtime.CompilerServices;

using Pelmevia.Common.ExtensionMethods;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// provides access to common exception handling at an altitude
    /// sufficient to clear off constrained application resources should something
    /// terrible happen
    /// </summary>
    public class ApplicationLockException : BasicDataChainException
    {
        #region ERROR CODES

        /// <summary>
        /// Failure code for an invalid resource name. It shows up in GetErrorCodeChain for any
        /// chain that contains this exception.
        /// </summary>
        public const int InvalidResourceName = -123000;

        #endregion

        #region constructors

        public ApplicationLockException(int failureCode, string message, Exception inner)
            : base(failureCode, message, inner)
        {
        }
        public ApplicationLockException(int failureCode, string message)
            : base(failureCode, message)
        {
        }

        #endregion
    }
}
