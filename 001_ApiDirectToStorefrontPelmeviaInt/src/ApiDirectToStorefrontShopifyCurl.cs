using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Pelmevia.Common.Class;
using static Pelmevia.Common.Class.CurlLite;

namespace ApiDirectToStorefront.Pelmevia.Integration
{
    /// <summary>
    /// Shopify has no connector here: like the placeholder it derives from, every call fails with
    /// NotImplementedException. The request and throttle handling that BigCommerce reuses through it
    /// is in ApiDirectToStorefrontBaseClassCurl.
    /// </summary>
    public class ApiDirectToStorefrontShopifyCurl : ApiDirectToStoreAlwaysThrowNotImplementedExceptionBackInYourFaceCurl
    {
        public virtual async Task<InvocationResult<List<ProductModel>>> ProductsReadAsync(int pageSize, Action<ProductModel> callback)
        {
            throw await NewNotImplementedExceptionAsync();
        }
    }
}
