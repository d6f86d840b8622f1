using System.Text;

using Pelmevia.Common.Class;
using static Pelmevia.Common.Class.CurlLite;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// Execute arbitrary api2cart.com functions - assuming the api2cart.com function is documented and the call passes their authentication and authorization checks.
    /// </summary>
    public class ThirdPartyApi2CartNativeFunctionExecuteRequest
    {
        #region Api2Cart.Com Arguments
        /// <summary>
        /// The three values are passed on still encrypted; decryption is done by the consumer.
        /// </summary>
        public string EncryptedPreamble1 { get; set; } = null;

        public string EncryptedTenantName { get; set; } = null;

        public string EncryptedStoreKey { get; set; } = null;

        #endregion

        #region Other Properties
        public string HttpVerb { get; set; } = null;

        /// <summary>
        /// Holds the function path together with its query string, so query values must already be
        /// URL-encoded.
        /// </summary>
        public string ApiFunctionWithQueryString { get; set; } = null;

        /// <summary>
        /// Body for PUT or POST; null when the verb sends no body.
        /// </summary>
        public OrdinalIgnoreCaseDictionary RawPutPostGenericDataModel { get; set; } = null;
        #endregion
    }

    /// <summary>
    /// Data transfer object for the results of a request for application of an arbitrary api2cart.com user interface function execution.
    /// </summary>
    public class ThirdPartyApi2CartNativeFunctionExecuteResult : InvocationResult<StringBuilder>
    {
        #region Properties

        /// <summary>
        /// native -1=timeout, 0=success, 5=error, 7=warning
        /// other == error codes, complete list at https://docs-new.api2cart.com/error_code.html
        /// </summary>
        public long? Api2CartReturnCode { get; set; } = null;
        /// <summary>
        /// Null until a response has been parsed, as with Api2CartReturnCode.
        /// </summary>
        public string Api2CartReturnMessage { get; set; } = null;

        /// <summary>
        /// Deserialized results.
        /// </summary>
        public OrdinalIgnoreCaseDictionary Api2CartResult { get; set; } = null;
        #endregion
    }
}
