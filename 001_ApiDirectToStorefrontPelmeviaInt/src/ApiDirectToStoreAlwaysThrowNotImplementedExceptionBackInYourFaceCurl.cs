/*
 * Subclasses the curl-based storefront client so that every member overridden here throws
 * NotImplementedException instead of talking to a store. The async overrides raise it inside their
 * tasks, so it reaches the caller on await, while the two synchronous header methods throw at the
 * call itself. No state is kept, so call order makes no difference.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Security.Policy;
using System.Threading.Tasks;

using Pelmevia.Common.Class;
using static Pelmevia.Common.Class.CurlLite;
using Pelmevia.Common.Interface;

namespace ApiDirectToStorefront.Pelmevia.Integration
{
    /// <summary>
    /// Members not overridden here are inherited from ApiDirectToStorefrontBaseClassCurl and keep
    /// that class's behaviour.
    /// </summary>
    public class ApiDirectToStoreAlwaysThrowNotImplementedExceptionBackInYourFaceCurl : ApiDirectToStorefrontBaseClassCurl
    {
        public ApiDirectToStoreAlwaysThrowNotImplementedExceptionBackInYourFaceCurl() { }

        /// <summary>
        /// Every argument is ignored, so nothing is read or sent before the exception is raised.
        /// </summary>
        public override async Task<InvocationResult<InvariantCultureIgnoreCaseDictionary>> ProductUpdateQuantityAsync(decimal? setQuantityTo, string forNativeProductId, string andNativeVariantId, string andNewSKU = null, string andNewBarcodeItemNumber = null, string andNewNameValue = null, string andAlsoChangeNewVariantNameTo = null, string andNewWhatEverValue = null, string andNewWhatEverValue2 = null)
        {
            // Awaits the base class's exception factory and throws what it returns; being async,
            // the throw faults the returned task rather than the call.
            throw await NewNotImplementedExceptionAsync();
        }

        public override InvariantCultureIgnoreCaseDictionary<string> GetApiHeaderDictionary()
        {
            // The message joins the runtime type's full name with the method name, so a further
            // subclass reports its own name.
            NotImplementedException exception = new NotImplementedException(this.GetType().FullName + ".GetApiHeaderDictionary()");

            throw exception;
        }

        public override string[] GetPagingApiHeaderLinkKeyNames()
        {
            NotImplementedException exception = new NotImplementedException(this.GetType().FullName + ".GetPagingApiHeaderLinkKeyNames()");

            throw exception;
        }

        public override async Task<InvocationResult<List<IdNameDictionaryModel>>> CategoriesFindAllAsync()
        {
            // Unlike the other async overrides, this builds a bare exception with no message on a
            // thread-pool task.
            throw await Task.Run(() => new NotImplementedException());
        }

        public override async Task<InvocationResult<List<T>>> ProductsFindAllAsync<T>(Predicate<T> predicate)
        {
            predicate = predicate ?? DefaultFindAllDebuggerOut;

            throw await NewNotImplementedExceptionAsync();
        }

        public override async Task<InvocationResult<List<InvariantCultureIgnoreCaseDictionary>>> ProductsFindByAsync(string sku, string nativeProductId, string barcode = null)
        {
            throw await NewNotImplementedExceptionAsync();
        }

        public override async Task<InvocationResult<List<InvariantCultureIgnoreCaseDictionary>>> ProductsFindAndEnumerateByIdAsync(string productVendor, string productTitleDescription, Func<(string shortIdNativeForm, long? id64BitForm, string productWrapperName, string productTitleDescription, InvariantCultureIgnoreCaseDictionary productStateDictionary), bool> productFoundCallback)
        {
            throw await NewNotImplementedExceptionAsync();
        }

        public override async Task<InvocationResult<List<ProductVariantModel>>> ProductVariantReadAsync(string productIdToReadFrom)
        {
            throw await NewNotImplementedExceptionAsync();
        }

        public override async Task<InvocationResult<InvariantCultureIgnoreCaseDictionary>> PingOrDieAsync()
        {
            // Even this connectivity check fails, so it cannot be used to tell whether a store is
            // reachable.
            throw await NewNotImplementedExceptionAsync();
        }
    }
}
