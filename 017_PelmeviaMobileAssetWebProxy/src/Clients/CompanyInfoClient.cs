using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// Client for the single company-info path. Reading uses GET and saving uses POST to that same
    /// path, so both depend on the route staying shared.
    /// </summary>
    public  class CompanyInfoClient : ClientExtensions, ICompanyInfoClient
    {
        
         /// <summary>
         /// Uses a new trace logger and no time zone. Use the other constructor when either
         /// matters.
         /// </summary>
         public CompanyInfoClient(IPelmeviaHttpClient httpClient) : base( httpClient, new PelmeviaTraceLogging(), null)
        {
        }

        /// <summary>
        /// A null timezoneInfoId is passed to the base class unchanged.
        /// </summary>
        public CompanyInfoClient(IPelmeviaHttpClient httpClient , IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : base( httpClient, log , timezoneInfoId)
        {
        }
        
        /// <summary>
        /// Explicit interface members that forward to the base class. They can be reached only
        /// through an IClientBase reference.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client
        {
            get { return Client; }
        }

        IPelmeviaLogging IClientBase.Log
        {
            get { return Log; }
        }

        //
        // Summary:
        //     Last used WebApi response message.
        System.Net.Http.HttpResponseMessage IClientBase.Response
        {
            get { return Response; }
        }

        
        string IClientBase.ExtractMessages( System.Collections.Generic.List<WtResult> Messages)
        {
            return ExtractMessages(Messages);
        }



    

        /// <summary>
        /// Gets company information asynchronously.
        /// </summary>
        ///
        /// <typeparam name="TT"> The generic type that is returned.</typeparam>
        virtual public async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> GetCompanyInfoAsyncAs<TT>() where TT : Pelmevia.MobileAsset.DTO.CompanyInfoModel
        {
            // Decodes the GET response as TT, which must derive from CompanyInfoModel.
            var result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/company-info"));
            return result;
        }
        

        /// <summary>
        /// Gets company information.
        /// </summary>
        ///
        /// <typeparam name="TT"> The generic type that is returned.</typeparam>
        virtual public Pelmevia.Common.Class.PelmeviaResult<TT> GetCompanyInfoAs<TT>() where TT : Pelmevia.MobileAsset.DTO.CompanyInfoModel
        {
            // Blocks the calling thread through AsyncPump.Run until the async call completes.
            return Microsoft.Threading.AsyncPump.Run(() => GetCompanyInfoAsyncAs<TT>());
        }

        

        /// <summary>
        /// Gets company information asynchronously.
        /// </summary>
        ///
        /// <returns>
        /// The asynchronous result that yields the company information.
        /// </returns>
        virtual public async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.CompanyInfoModel>> GetCompanyInfoAsync()
        {
            var result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.CompanyInfoModel>(Client.GetAsync("api/company-info"));
            return result;
        }
        

        /// <summary>
        /// Gets company information asynchronously.
        ///  <para>
        /// In most cases, it is suggested that <see cref="GetCompanyInfoAsync"/> be used instead.  This method is 
        /// more advanced use case where you want to inspect the HttpResponseMessage </para>
        /// </summary>
        ///
        /// <returns>
        /// The asynchronous result that yields an asynchronous HttpResponseMessage.
        /// </returns>
        virtual public async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetCompanyInfoAsync()
        {
            // Returns the GET response undecoded. The caller reads and disposes it.
            var result = await Client.GetAsync("api/company-info");
            return result;
        }
        

        /// <summary>
        /// Gets company information.
        /// </summary>
        ///
        /// <returns>
        /// The company information.
        /// </returns>
        virtual public Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.CompanyInfoModel> GetCompanyInfo( )
        {
            // Blocks until GetCompanyInfoAsync completes.
            return Microsoft.Threading.AsyncPump.Run(() => GetCompanyInfoAsync());
        }
        
        /// <summary>
        /// Save company information asynchronously.
        /// </summary>
        ///
        /// <param name="companyInfo"> The company information.</param>
        ///
        /// <returns>
        /// The asynchronous result that yields the company information.
        /// </returns>
        virtual public async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> SaveCompanyInfoAsyncAs<TT>(Pelmevia.MobileAsset.DTO.CompanyInfoModel companyInfo) where TT : Pelmevia.MobileAsset.DTO.CompanyInfoModel
        {
            // The body is always the CompanyInfoModel passed in. Only the response is decoded as
            // TT, so the result is the company information as the server returns it after the
            // save, not the object that was sent.
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/company-info", companyInfo));
            return result;
        }
        

        /// <summary>
        /// Save company information.
        /// </summary>
        ///
        /// <param name="companyInfo"> The company information.</param>
        ///
        /// <returns>
        /// The company information.
        /// </returns>
        virtual public Pelmevia.Common.Class.PelmeviaResult<TT> SaveCompanyInfoAs<TT>(Pelmevia.MobileAsset.DTO.CompanyInfoModel companyInfo) where TT : Pelmevia.MobileAsset.DTO.CompanyInfoModel
        {
            // Blocking form of the generic save, with companyInfo passed through.
            return Microsoft.Threading.AsyncPump.Run(() => SaveCompanyInfoAsyncAs<TT>(companyInfo));
        }

        

        /// <summary>
        /// Save company information asynchronously.
        /// </summary>
        ///
        /// <param name="companyInfo"> The company information.</param>
        ///
        /// <returns>
        /// The asynchronous result that yields the company information.
        /// </returns>
        virtual public async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.CompanyInfoModel>> SaveCompanyInfoAsync(Pelmevia.MobileAsset.DTO.CompanyInfoModel companyInfo)
        {
            // Same request as the generic save, with the response decoded as the base
            // CompanyInfoModel.
            var result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.CompanyInfoModel>(Client.PostAsync("api/company-info", companyInfo));
            return result;
        }
        

        /// <summary>
        /// Save company information asynchronously.
        ///  <para>
        /// In most cases, it is suggested that <see cref="SaveCompanyInfoAsync"/> be used instead.  This method is 
        /// more advanced use case where you want to inspect the HttpResponseMessage </para>
        /// </summary>
        ///
        /// <param name="companyInfo"> The company information.</param>
        ///
        /// <returns>
        /// The asynchronous result that yields an asynchronous HttpResponseMessage.
        /// </returns>
        virtual public async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawSaveCompanyInfoAsync(Pelmevia.MobileAsset.DTO.CompanyInfoModel companyInfo)
        {
            // Posts the same body but returns the response undecoded. The caller must check the
            // status to learn whether the save succeeded.
            var result = await Client.PostAsync("api/company-info", companyInfo);
            return result;
        }
        

        /// <summary>
        /// Save company information.
        /// </summary>
        ///
        /// <param name="companyInfo"> The company information.</param>
        ///
        /// <returns>
        /// The company information.
        /// </returns>
        virtual public Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.CompanyInfoModel> SaveCompanyInfo(Pelmevia.MobileAsset.DTO.CompanyInfoModel companyInfo)
        {
            return Microsoft.Threading.AsyncPump.Run(() => SaveCompanyInfoAsync(companyInfo));
        }
    }
}
