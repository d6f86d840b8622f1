using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.Common.Class.CompareLite;
using static Pelmevia.Common.Class.CurlLite;

namespace ApiDirectToStorefront.Pelmevia.Integration
{
    /*
     Some pelmevia api endpoints are wildly different and need hand written methods to call curl (url,key). 
        
        Derivation change:  most custom methods are username:password, but 1 is : url:version:key:hash
     */
    public interface ICurlKeyApiVersion
    {
        string ApiVersion { get; set; }

        string ApiKeyPlainText { get; set; }

        /// <summary>
        /// One property carries either a store key or a hash.
        /// </summary>
        string StoreKeyOrHash { get; set; }


        /// <summary>
        /// Returns the result wrapped in InvocationResult, so a failed check comes back as a result
        /// the caller must inspect, not only as a thrown exception.
        /// </summary>
        Task<InvocationResult<InvariantCultureIgnoreCaseDictionary>> PingOrDieAsync();

    }

}
