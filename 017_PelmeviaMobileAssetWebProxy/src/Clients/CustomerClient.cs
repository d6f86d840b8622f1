using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Threading;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.IC;
using Pelmevia.Common.Logging;


namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// Client for the customer endpoints. Each endpoint comes in up to four forms: an async call,
    /// an async "As" call that decodes into a caller-chosen subtype, a raw call that returns the
    /// undecoded response, and sync wrappers over the async calls. When one form changes, the
    /// others for the same endpoint must change with it: route, verb and any date conversion.
    /// </summary>
    public class CustomerClient : ClientExtensions, ICustomerClient
    {
        /// <summary>
        /// Converts the date-bearing members of a customer before it is sent. The object passed in
        /// is edited in place and the same reference is returned, so after the call the caller's
        /// instance holds the converted values. Passing the same instance to a second send runs In
        /// over it again.
        /// </summary>
        protected CustomerModel In( CustomerModel dto )
        {

            // A null customer is returned as null untouched. The callers then send it on as null,
            // because they do not check it themselves.
            if( dto != null )
            {
                // Only these four members are touched. A new date field added to CustomerModel, or
                // to a nested type, needs its own line here. Otherwise it is sent unconverted.
                dto.CustomerDateAdded = In( dto.CustomerDateAdded ) ;
                // Notes, custom fields and attachments each go through whichever In overload
                // matches their declared type. Changing one of those property types silently
                // changes which overload is picked.
                dto.CustomerNotes = In( dto.CustomerNotes ) ;
                dto.CustomFields = In( dto.CustomFields ) ;
                dto.AttachmentNames = In( dto.AttachmentNames ) ;
            }

            return dto ;
        }

        /// <summary>
        /// Converts the single date on a note. The note is edited in place and the same reference
        /// is returned. Null passes through.
        /// </summary>
        protected NoteModel In( NoteModel dto )
        {

            if( dto != null )
            {
                dto.NoteDate = In( dto.NoteDate ) ;
            }

            return dto ;
        }

        /// <summary>
        /// Only the date value of a custom field is converted. Its other values go out exactly as
        /// set.
        /// </summary>
        protected DcfValueModel In( DcfValueModel dto )
        {

            if( dto != null )
            {
                dto.DcfDateValue = In( dto.DcfDateValue ) ;
            }

            return dto ;
        }

        /// <summary>
        /// Only the upload date of an attachment is converted. Null passes through.
        /// </summary>
        protected AttachmentModel In( AttachmentModel dto )
        {

            if( dto != null )
            {
                dto.AttachmentUploadedDate = In( dto.AttachmentUploadedDate ) ;
            }

            return dto ;
        }

        /// <summary>
        /// Only GridDataSource is converted. Every other member of the history request, including
        /// any date filters kept outside it, is sent as given.
        /// </summary>
        protected ACEVTransactionHistoryRequestModel In( ACEVTransactionHistoryRequestModel dto )
        {

            if( dto != null )
            {
                dto.GridDataSource = In( dto.GridDataSource ) ;
            }

            return dto ;
        }

        /// <summary>
        /// Walks a list of dictionaries, handing each to the dictionary In overload. The list
        /// returned is the same instance that came in. A null list is returned as null, and an
        /// empty list is returned unchanged.
        /// </summary>
        protected List<InvariantCultureIgnoreCaseDictionary> In( List<InvariantCultureIgnoreCaseDictionary> list )
        {
            if( list != null )
            {
                list.ConvertAll( iItem => In( iItem ) ) ;
            }

            return list ;
        }

        /// <summary>
        /// Walks a list of notes. In(NoteModel) edits each note in place, so the notes the caller
        /// holds end up converted. Null entries are skipped by that overload.
        /// </summary>
        protected List<NoteModel> In( List<NoteModel> list )
        {
            if( list != null )
            {
                list.ConvertAll( iItem => In( iItem ) ) ;
            }

            return list ;
        }

        /// <summary>
        /// Same walk for custom field values. Each value object is edited in place, and null
        /// entries pass through.
        /// </summary>
        protected List<DcfValueModel> In( List<DcfValueModel> list )
        {
            if( list != null )
            {
                list.ConvertAll( iItem => In( iItem ) ) ;
            }

            return list ;
        }

        /// <summary>
        /// Same walk for attachments. Each attachment is edited in place, and null entries pass
        /// through.
        /// </summary>
        protected List<AttachmentModel> In( List<AttachmentModel> list )
        {
            if( list != null )
            {
                list.ConvertAll( iItem => In( iItem ) ) ;
            }

            return list ;
        }

        /// <summary>
        /// Convenience constructor. It logs through a new PelmeviaTraceLogging and passes no time zone
        /// id to the base.
        /// </summary>
        public CustomerClient( IPelmeviaHttpClient httpClient ) : this( httpClient, new PelmeviaTraceLogging() )
        {
        }

        /// <summary>
        /// The time zone id is optional. When it is left null, the base receives null, and the
        /// TimeZoneDifference guards in the send methods decide whether dates are converted.
        /// </summary>
        public CustomerClient( IPelmeviaHttpClient httpClient , IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null   ) : base( httpClient, log, timezoneInfoId )
        {
        }
    
        /// <summary >
        /// Asynchronous call to CreateNewCustomers. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual async Task<PelmeviaResult<TT>> CreateNewCustomersAsyncAs<TT>( CustomerSaveRequest request )
        where TT: Results
        {
            // CustomerSaveRequest is sent without any date conversion. Dates inside it reach the
            // service exactly as the caller set them, unlike the CustomerModel sends further down.
            var result = await DecodePelmeviaResult<TT>(
                Client.PostAsync( $"api/customers/createNew" , request ),
                "CreateNewCustomersAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                32226
            ) ;

            return result;
        }

        /// <summary >
        /// Synchronous call to CreateNewCustomersAsyncAs. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual PelmeviaResult<TT> CreateNewCustomersAs<TT>( CustomerSaveRequest request )
        where TT: Results
        {

            // AsyncPump.Run blocks the calling thread until the task finishes. It runs the
            // continuations on that thread instead of waiting on Result, which avoids the deadlock
            // a captured synchronization context can cause. Exceptions from the async call surface
            // here.
            return AsyncPump.Run(()=> CreateNewCustomersAsyncAs<TT>(request));
        }

        /// <summary >
        /// Asynchronous call to CreateNewCustomers
        /// </summary >
        public virtual async Task<PelmeviaResult<Results>> CreateNewCustomersAsync( CustomerSaveRequest request )
        {
            // The method name passed to the decoder is a literal, not nameof. Renaming this method
            // leaves the string unchanged unless it is edited as well.
            var result = await DecodePelmeviaResult<Results>(
                Client.PostAsync( $"api/customers/createNew" , request ),
                "CreateNewCustomersAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                32252
            ) ;

            return result;
        }
        /// <summary >
        /// Asynchronous raw call to CreateNewCustomers.
        /// </summary >
        public virtual async Task<HttpResponseMessage>RawCreateNewCustomersAsync( CustomerSaveRequest request )
        {
            // The raw form skips decoding. The caller owns the returned HttpResponseMessage and
            // must read and dispose it.
            var result = await Client.PostAsync( $"api/customers/createNew" , request ) ;
            return result;
        }

        /// <summary >
        /// Synchronous call to CreateNewCustomersAsync
        /// </summary >
        public virtual PelmeviaResult<Results> CreateNewCustomers( CustomerSaveRequest request )
        {

            return AsyncPump.Run(()=> CreateNewCustomersAsync(request));
        }

        /// <summary >
        /// Asynchronous call to UpdateExisting. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual async Task<PelmeviaResult<TT>> UpdateExistingAsyncAs<TT>( CustomerSaveRequest request )
        where TT: Results
        {
            // Same CustomerSaveRequest body as createNew, but a different route. No date
            // conversion is applied here either.
            var result = await DecodePelmeviaResult<TT>(
                Client.PostAsync( $"api/customers/updateExisting" , request ),
                "UpdateExistingAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                32293
            ) ;

            return result;
        }

        /// <summary >
        /// Synchronous call to UpdateExistingAsyncAs. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual PelmeviaResult<TT> UpdateExistingAs<TT>( CustomerSaveRequest request )
        where TT: Results
        {

            return AsyncPump.Run(()=> UpdateExistingAsyncAs<TT>(request));
        }

        /// <summary >
        /// Asynchronous call to UpdateExisting
        /// </summary >
        public virtual async Task<PelmeviaResult<Results>> UpdateExistingAsync( CustomerSaveRequest request )
        {
            var result = await DecodePelmeviaResult<Results>(
                Client.PostAsync( $"api/customers/updateExisting" , request ),
                "UpdateExistingAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                32319
            ) ;

            return result;
        }
        /// <summary >
        /// Asynchronous raw call to UpdateExisting.
        /// </summary >
        public virtual async Task<HttpResponseMessage>RawUpdateExistingAsync( CustomerSaveRequest request )
        {
            // Raw update: the response is returned as is, whatever its status code.
            var result = await Client.PostAsync( $"api/customers/updateExisting" , request ) ;
            return result;
        }

        /// <summary >
        /// Synchronous call to UpdateExistingAsync
        /// </summary >
        public virtual PelmeviaResult<Results> UpdateExisting( CustomerSaveRequest request )
        {

            return AsyncPump.Run(()=> UpdateExistingAsync(request));
        }

        /// <summary >
        /// Asynchronous call to SaveCustomers. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual async Task<PelmeviaResult<TT>> SaveCustomersAsyncAs<TT>( CustomerSaveRequest request )
        where TT: Results
        {
            // Third route taking CustomerSaveRequest. Like createNew and updateExisting, it sends
            // dates unconverted.
            var result = await DecodePelmeviaResult<TT>(
                Client.PostAsync( $"api/customers/save" , request ),
                "SaveCustomersAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                32361
            ) ;

            return result;
        }

        /// <summary >
        /// Synchronous call to SaveCustomersAsyncAs. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual PelmeviaResult<TT> SaveCustomersAs<TT>( CustomerSaveRequest request )
        where TT: Results
        {

            return AsyncPump.Run(()=> SaveCustomersAsyncAs<TT>(request));
        }

        /// <summary >
        /// Asynchronous call to SaveCustomers
        /// </summary >
        public virtual async Task<PelmeviaResult<Results>> SaveCustomersAsync( CustomerSaveRequest request )
        {
            var result = await DecodePelmeviaResult<Results>(
                Client.PostAsync( $"api/customers/save" , request ),
                "SaveCustomersAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                32389
            ) ;

            return result;
        }
        /// <summary >
        /// Asynchronous raw call to SaveCustomers.
        /// </summary >
        public virtual async Task<HttpResponseMessage>RawSaveCustomersAsync( CustomerSaveRequest request )
        {
            var result = await Client.PostAsync( $"api/customers/save" , request ) ;
            return result;
        }

        /// <summary >
        /// Synchronous call to SaveCustomersAsync
        /// </summary >
        public virtual PelmeviaResult<Results> SaveCustomers( CustomerSaveRequest request )
        {

            // Sync wrapper. It blocks until the save completes and returns the decoded result.
            return AsyncPump.Run(()=> SaveCustomersAsync(request));
        }

        /// <summary >
        /// Asynchronous call to SaveStudentModels. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual async Task<PelmeviaResult<List<TT>>> SaveStudentModelsAsyncAs<TT>( List<InvariantCultureIgnoreCaseDictionary> models )
        where TT: InvariantCultureIgnoreCaseDictionary
        {
            // Dates are converted only when TimeZoneDifference is not null by
            // TimeZoneInfoId.IsNull. With no time zone, the dictionaries go out as given.
            if ( !TimeZoneInfoId.IsNull( TimeZoneDifference ) )
            {
                // The conversion must happen before PostAsync, because the body is built from the
                // models at that call. Reassigning keeps the same list instance.
                models = In( models ) ;
            }
            // The response is decoded as a list of TT. TT must derive from
            // InvariantCultureIgnoreCaseDictionary, so key lookups on each returned row ignore
            // case.
            var result = await DecodePelmeviaResult<List<TT>>(
                Client.PostAsync( $"api/customers/savestudentmodels" , models ),
                "SaveStudentModelsAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                32434
            ) ;

            return result;
        }

        /// <summary >
        /// Synchronous call to SaveStudentModelsAsyncAs. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual PelmeviaResult<List<TT>> SaveStudentModelsAs<TT>( List<InvariantCultureIgnoreCaseDictionary> models )
        where TT: InvariantCultureIgnoreCaseDictionary
        {

            // Sync wrapper. The conversion runs once, inside the async call, not here.
            return AsyncPump.Run(()=> SaveStudentModelsAsyncAs<TT>(models));
        }

        /// <summary >
        /// Asynchronous call to SaveStudentModels
        /// </summary >
        public virtual async Task<PelmeviaResult<List<InvariantCultureIgnoreCaseDictionary>>> SaveStudentModelsAsync( List<InvariantCultureIgnoreCaseDictionary> models )
        {
            // Same guard as the "As" form. The async, "As" and raw forms each test it themselves,
            // so they must be kept in step.
            if ( !TimeZoneInfoId.IsNull( TimeZoneDifference ) )
            {
                models = In( models ) ;
            }
            var result = await DecodePelmeviaResult<List<InvariantCultureIgnoreCaseDictionary>>(
                Client.PostAsync( $"api/customers/savestudentmodels" , models ),
                "SaveStudentModelsAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                32460
            ) ;

            return result;
        }
        /// <summary >
        /// Asynchronous raw call to SaveStudentModels.
        /// </summary >
        public virtual async Task<HttpResponseMessage>RawSaveStudentModelsAsync( List<InvariantCultureIgnoreCaseDictionary> models )
        {
            // The raw form converts too, so the body matches what the decoded forms send. Only the
            // response handling differs.
            if ( !TimeZoneInfoId.IsNull( TimeZoneDifference ) )
            {
                models = In( models ) ;
            }
            var result = await Client.PostAsync( $"api/customers/savestudentmodels" , models ) ;
            return result;
        }

        /// <summary >
        /// Synchronous call to SaveStudentModelsAsync
        /// </summary >
        public virtual PelmeviaResult<List<InvariantCultureIgnoreCaseDictionary>> SaveStudentModels( List<InvariantCultureIgnoreCaseDictionary> models )
        {

            return AsyncPump.Run(()=> SaveStudentModelsAsync(models));
        }

        /// <summary >
        /// Asynchronous call to SaveCustomerModels. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual async Task<PelmeviaResult<List<TT>>> SaveCustomerModelsAsyncAs<TT>( List<InvariantCultureIgnoreCaseDictionary> models )
        where TT: InvariantCultureIgnoreCaseDictionary
        {
            // Customer models follow the same rule as student models: converted only when a time
            // zone difference is set, then posted.
            if ( !TimeZoneInfoId.IsNull( TimeZoneDifference ) )
            {
                models = In( models ) ;
            }
            var result = await DecodePelmeviaResult<List<TT>>(
                Client.PostAsync( $"api/customers/savecustomermodels" , models ),
                "SaveCustomerModelsAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                32503
            ) ;

            return result;
        }

        /// <summary >
        /// Synchronous call to SaveCustomerModelsAsyncAs. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual PelmeviaResult<List<TT>> SaveCustomerModelsAs<TT>( List<InvariantCultureIgnoreCaseDictionary> models )
        where TT: InvariantCultureIgnoreCaseDictionary
        {

            return AsyncPump.Run(()=> SaveCustomerModelsAsyncAs<TT>(models));
        }

        /// <summary >
        /// Asynchronous call to SaveCustomerModels
        /// </summary >
        public virtual async Task<PelmeviaResult<List<InvariantCultureIgnoreCaseDictionary>>> SaveCustomerModelsAsync( List<InvariantCultureIgnoreCaseDictionary> models )
        {
            // Same guard and conversion as the other savecustomermodels forms. It runs before the
            // body is built.
            if ( !TimeZoneInfoId.IsNull( TimeZoneDifference ) )
            {
                models = In( models ) ;
            }
            var result = await DecodePelmeviaResult<List<InvariantCultureIgnoreCaseDictionary>>(
                Client.PostAsync( $"api/customers/savecustomermodels" , models ),
                "SaveCustomerModelsAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                32529
            ) ;

            return result;
        }
        /// <summary >
        /// Asynchronous raw call to SaveCustomerModels.
        /// </summary >
        public virtual async Task<HttpResponseMessage>RawSaveCustomerModelsAsync( List<InvariantCultureIgnoreCaseDictionary> models )
        {
            // Raw form with conversion. The caller owns the returned response.
            if ( !TimeZoneInfoId.IsNull( TimeZoneDifference ) )
            {
                models = In( models ) ;
            }
            var result = await Client.PostAsync( $"api/customers/savecustomermodels" , models ) ;
            return result;
        }

        /// <summary >
        /// Synchronous call to SaveCustomerModelsAsync
        /// </summary >
        public virtual PelmeviaResult<List<InvariantCultureIgnoreCaseDictionary>> SaveCustomerModels( List<InvariantCultureIgnoreCaseDictionary> models )
        {

            return AsyncPump.Run(()=> SaveCustomerModelsAsync(models));
        }

        /// <summary >
        /// Asynchronous call to DeleteCustomerModels
        /// </summary >
        public virtual async Task<PelmeviaResult<List<PelmeviaResult<string>>>> DeleteCustomerModelsAsync( List<string> models )
        {
            // Deletes by a list of strings on api/customers/delete. This is a different route and
            // body from DeleteCustomer, which posts an IDList to delete-customer. The result
            // carries one PelmeviaResult per item, so partial success can be reported.
            var result = await DecodePelmeviaResult<List<PelmeviaResult<string>>>(
                Client.PostAsync( $"api/customers/delete" , models ),
                "DeleteCustomerModelsAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                32569
            ) ;

            return result;
        }
        /// <summary >
        /// Asynchronous raw call to DeleteCustomerModels.
        /// </summary >
        public virtual async Task<HttpResponseMessage>RawDeleteCustomerModelsAsync( List<string> models )
        {
            // Raw delete. Per-item outcomes are left inside the undecoded body.
            var result = await Client.PostAsync( $"api/customers/delete" , models ) ;
            return result;
        }

        /// <summary >
        /// Synchronous call to DeleteCustomerModelsAsync
        /// </summary >
        public virtual PelmeviaResult<List<PelmeviaResult<string>>> DeleteCustomerModels( List<string> models )
        {

            return AsyncPump.Run(()=> DeleteCustomerModelsAsync(models));
        }

        /// <summary >
        /// Asynchronous call to AssetCheckOutStatus. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual async Task<PelmeviaResult<List<TT>>> AssetCheckOutStatusAsyncAs<TT>( string CustomerNumber )
        where TT: CustomerCheckOutInfo
        {
            // The customer number goes into the route through Client.In rather than straight
            // interpolation, so whatever Client.In does to the value applies before it reaches the
            // URL.
            var result = await DecodePelmeviaResult<List<TT>>(
                Client.GetAsync( $"api/customers/checkout-status/{Client.In("CustomerNumber", CustomerNumber)}" ),
                "AssetCheckOutStatusAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                32604
            ) ;

            return result;
        }

        /// <summary >
        /// Synchronous call to AssetCheckOutStatusAsyncAs. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual PelmeviaResult<List<TT>> AssetCheckOutStatusAs<TT>( string CustomerNumber )
        where TT: CustomerCheckOutInfo
        {

            return AsyncPump.Run(()=> AssetCheckOutStatusAsyncAs<TT>(CustomerNumber));
        }

        /// <summary >
        /// Asynchronous call to AssetCheckOutStatus
        /// </summary >
        public virtual async Task<PelmeviaResult<List<CustomerCheckOutInfo>>> AssetCheckOutStatusAsync( string CustomerNumber )
        {
            // Returns a list of check-out entries for the one customer number in the path.
            var result = await DecodePelmeviaResult<List<CustomerCheckOutInfo>>(
                Client.GetAsync( $"api/customers/checkout-status/{Client.In("CustomerNumber", CustomerNumber)}" ),
                "AssetCheckOutStatusAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                32626
            ) ;

            return result;
        }
        /// <summary >
        /// Asynchronous raw call to AssetCheckOutStatus.
        /// </summary >
        public virtual async Task<HttpResponseMessage>RawAssetCheckOutStatusAsync( string CustomerNumber )
        {
            // Raw form builds the same path through Client.In.
            var result = await Client.GetAsync( $"api/customers/checkout-status/{Client.In("CustomerNumber", CustomerNumber)}" ) ;
            return result;
        }

        /// <summary >
        /// Synchronous call to AssetCheckOutStatusAsync
        /// </summary >
        public virtual PelmeviaResult<List<CustomerCheckOutInfo>> AssetCheckOutStatus( string CustomerNumber )
        {

            return AsyncPump.Run(()=> AssetCheckOutStatusAsync(CustomerNumber));
        }

        /// <summary >
        /// Asynchronous call to CustomerAdvancedSearch. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual async Task<PelmeviaResult<List<TT>>> CustomerAdvancedSearchAsyncAs<TT>( AdvancedSearchParameters model )
        where TT: CustomerModelInfo
        {
            // The search parameters travel in a POST body, so they are not limited by what a URL
            // path can hold.
            var result = await DecodePelmeviaResult<List<TT>>(
                Client.PostAsync( $"api/customers/advancedinfosearch" , model ),
                "CustomerAdvancedSearchAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                32663
            ) ;

            return result;
        }

        /// <summary >
        /// Synchronous call to CustomerAdvancedSearchAsyncAs. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual PelmeviaResult<List<TT>> CustomerAdvancedSearchAs<TT>( AdvancedSearchParameters model )
        where TT: CustomerModelInfo
        {

            return AsyncPump.Run(()=> CustomerAdvancedSearchAsyncAs<TT>(model));
        }

        /// <summary >
        /// Asynchronous call to CustomerAdvancedSearch
        /// </summary >
        public virtual async Task<PelmeviaResult<List<CustomerModelInfo>>> CustomerAdvancedSearchAsync( AdvancedSearchParameters model )
        {
            // Decoded as a list of CustomerModelInfo, not CustomerModel. The shape differs from
            // the plain get routes.
            var result = await DecodePelmeviaResult<List<CustomerModelInfo>>(
                Client.PostAsync( $"api/customers/advancedinfosearch" , model ),
                "CustomerAdvancedSearchAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                32689
            ) ;

            return result;
        }
        /// <summary >
        /// Asynchronous raw call to CustomerAdvancedSearch.
        /// </summary >
        public virtual async Task<HttpResponseMessage>RawCustomerAdvancedSearchAsync( AdvancedSearchParameters model )
        {
            var result = await Client.PostAsync( $"api/customers/advancedinfosearch" , model ) ;
            return result;
        }

        /// <summary >
        /// Synchronous call to CustomerAdvancedSearchAsync
        /// </summary >
        public virtual PelmeviaResult<List<CustomerModelInfo>> CustomerAdvancedSearch( AdvancedSearchParameters model )
        {

            return AsyncPump.Run(()=> CustomerAdvancedSearchAsync(model));
        }

        /// <summary >
        /// Asynchronous call to GetCustomer. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual async Task<PelmeviaResult<List<TT>>> GetCustomerAsyncAs<TT>()
        where TT: CustomerSearchModel
        {
            // The no-argument search hits api/customers/search with no path value. The overload
            // taking val uses a separate route.
            var result = await DecodePelmeviaResult<List<TT>>(
                Client.GetAsync( $"api/customers/search" ),
                "GetCustomerAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                32726
            ) ;

            return result;
        }

        /// <summary >
        /// Synchronous call to GetCustomerAsyncAs. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual PelmeviaResult<List<TT>> GetCustomerAs<TT>()
        where TT: CustomerSearchModel
        {

            return AsyncPump.Run(()=> GetCustomerAsyncAs<TT>());
        }

        /// <summary >
        /// Asynchronous call to GetCustomer
        /// </summary >
        public virtual async Task<PelmeviaResult<List<CustomerSearchModel>>> GetCustomerAsync()
        {
            // The name passed to the decoder is shared with the val overload below, so the two
            // calls carry the same name string.
            var result = await DecodePelmeviaResult<List<CustomerSearchModel>>(
                Client.GetAsync( $"api/customers/search" ),
                "GetCustomerAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                32744
            ) ;

            return result;
        }
        /// <summary >
        /// Asynchronous raw call to GetCustomer.
        /// </summary >
        public virtual async Task<HttpResponseMessage>RawGetCustomerAsync()
        {
            var result = await Client.GetAsync( $"api/customers/search" ) ;
            return result;
        }

        /// <summary >
        /// Synchronous call to GetCustomerAsync
        /// </summary >
        public virtual PelmeviaResult<List<CustomerSearchModel>> GetCustomer()
        {

            return AsyncPump.Run(()=> GetCustomerAsync());
        }

        /// <summary >
        /// Asynchronous call to GetCustomer. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual async Task<PelmeviaResult<List<TT>>> GetCustomerAsyncAs<TT>( string val )
        where TT: CustomerSearchModel
        {
            // The search value is placed in the path via Client.In. This differs from the mobile
            // searches, which send their value in a body.
            var result = await DecodePelmeviaResult<List<TT>>(
                Client.GetAsync( $"api/customers/search/{Client.In("val", val)}" ),
                "GetCustomerAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                32774
            ) ;

            return result;
        }

        /// <summary >
        /// Synchronous call to GetCustomerAsyncAs. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual PelmeviaResult<List<TT>> GetCustomerAs<TT>( string val )
        where TT: CustomerSearchModel
        {

            return AsyncPump.Run(()=> GetCustomerAsyncAs<TT>(val));
        }

        /// <summary >
        /// Asynchronous call to GetCustomer
        /// </summary >
        public virtual async Task<PelmeviaResult<List<CustomerSearchModel>>> GetCustomerAsync( string val )
        {
            // Decoded as CustomerSearchModel rows.
            var result = await DecodePelmeviaResult<List<CustomerSearchModel>>(
                Client.GetAsync( $"api/customers/search/{Client.In("val", val)}" ),
                "GetCustomerAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                32794
            ) ;

            return result;
        }
        /// <summary >
        /// Asynchronous raw call to GetCustomer.
        /// </summary >
        public virtual async Task<HttpResponseMessage>RawGetCustomerAsync( string val )
        {
            // Raw form of the search by value. It uses the same route and path handling.
            var result = await Client.GetAsync( $"api/customers/search/{Client.In("val", val)}" ) ;
            return result;
        }

        /// <summary >
        /// Synchronous call to GetCustomerAsync
        /// </summary >
        public virtual PelmeviaResult<List<CustomerSearchModel>> GetCustomer( string val )
        {

            return AsyncPump.Run(()=> GetCustomerAsync(val));
        }

        /// <summary >
        /// Asynchronous call to GetCustomerExact. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual async Task<PelmeviaResult<List<TT>>> GetCustomerExactAsyncAs<TT>( string val )
        where TT: CustomerSearchModel
        {
            // The exact search adds "exact" to the route. The value handling is the same as the
            // plain search.
            var result = await DecodePelmeviaResult<List<TT>>(
                Client.GetAsync( $"api/customers/search/exact/{Client.In("val", val)}" ),
                "GetCustomerExactAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                32826
            ) ;

            return result;
        }

        /// <summary >
        /// Synchronous call to GetCustomerExactAsyncAs. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual PelmeviaResult<List<TT>> GetCustomerExactAs<TT>( string val )
        where TT: CustomerSearchModel
        {

            return AsyncPump.Run(()=> GetCustomerExactAsyncAs<TT>(val));
        }

        /// <summary >
        /// Asynchronous call to GetCustomerExact
        /// </summary >
        public virtual async Task<PelmeviaResult<List<CustomerSearchModel>>> GetCustomerExactAsync( string val )
        {
            // Decoded into the same row type as the non-exact search.
            var result = await DecodePelmeviaResult<List<CustomerSearchModel>>(
                Client.GetAsync( $"api/customers/search/exact/{Client.In("val", val)}" ),
                "GetCustomerExactAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                32846
            ) ;

            return result;
        }
        /// <summary >
        /// Asynchronous raw call to GetCustomerExact.
        /// </summary >
        public virtual async Task<HttpResponseMessage>RawGetCustomerExactAsync( string val )
        {
            var result = await Client.GetAsync( $"api/customers/search/exact/{Client.In("val", val)}" ) ;
            return result;
        }

        /// <summary >
        /// Synchronous call to GetCustomerExactAsync
        /// </summary >
        public virtual PelmeviaResult<List<CustomerSearchModel>> GetCustomerExact( string val )
        {

            return AsyncPump.Run(()=> GetCustomerExactAsync(val));
        }

        /// <summary >
        /// Asynchronous call to GetCustomerExactMobile. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual async Task<PelmeviaResult<List<TT>>> GetCustomerExactMobileAsyncAs<TT>( SearchStringBaseModel val )
        where TT: CustomerSearchModel
        {
            // The mobile exact search sends a SearchStringBaseModel in a POST body instead of a
            // path value.
            var result = await DecodePelmeviaResult<List<TT>>(
                Client.PostAsync( $"api/customers/search/exact/mobile" , val ),
                "GetCustomerExactMobileAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                32877
            ) ;

            return result;
        }

        /// <summary >
        /// Synchronous call to GetCustomerExactMobileAsyncAs. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual PelmeviaResult<List<TT>> GetCustomerExactMobileAs<TT>( SearchStringBaseModel val )
        where TT: CustomerSearchModel
        {

            return AsyncPump.Run(()=> GetCustomerExactMobileAsyncAs<TT>(val));
        }

        /// <summary >
        /// Asynchronous call to GetCustomerExactMobile
        /// </summary >
        public virtual async Task<PelmeviaResult<List<CustomerSearchModel>>> GetCustomerExactMobileAsync( SearchStringBaseModel val )
        {
            // Same route and body as the "As" form, decoded as CustomerSearchModel.
            var result = await DecodePelmeviaResult<List<CustomerSearchModel>>(
                Client.PostAsync( $"api/customers/search/exact/mobile" , val ),
                "GetCustomerExactMobileAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                32895
            ) ;

            return result;
        }
        /// <summary >
        /// Asynchronous raw call to GetCustomerExactMobile.
        /// </summary >
        public virtual async Task<HttpResponseMessage>RawGetCustomerExactMobileAsync( SearchStringBaseModel val )
        {
            var result = await Client.PostAsync( $"api/customers/search/exact/mobile" , val ) ;
            return result;
        }

        /// <summary >
        /// Synchronous call to GetCustomerExactMobileAsync
        /// </summary >
        public virtual PelmeviaResult<List<CustomerSearchModel>> GetCustomerExactMobile( SearchStringBaseModel val )
        {

            return AsyncPump.Run(()=> GetCustomerExactMobileAsync(val));
        }

        /// <summary >
        /// Asynchronous call to GetCustomerDisabled. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual async Task<PelmeviaResult<List<TT>>> GetCustomerDisabledAsyncAs<TT>()
        where TT: CustomerSearchModel
        {
            // The disabled search without a value uses its own route. It must not be confused with
            // the search route above.
            var result = await DecodePelmeviaResult<List<TT>>(
                Client.GetAsync( $"api/customers/search/disabled" ),
                "GetCustomerDisabledAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                32924
            ) ;

            return result;
        }

        /// <summary >
        /// Synchronous call to GetCustomerDisabledAsyncAs. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual PelmeviaResult<List<TT>> GetCustomerDisabledAs<TT>()
        where TT: CustomerSearchModel
        {

            return AsyncPump.Run(()=> GetCustomerDisabledAsyncAs<TT>());
        }

        /// <summary >
        /// Asynchronous call to GetCustomerDisabled
        /// </summary >
        public virtual async Task<PelmeviaResult<List<CustomerSearchModel>>> GetCustomerDisabledAsync()
        {
            // Decoded as the same CustomerSearchModel list as the enabled searches.
            var result = await DecodePelmeviaResult<List<CustomerSearchModel>>(
                Client.GetAsync( $"api/customers/search/disabled" ),
                "GetCustomerDisabledAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                32942
            ) ;

            return result;
        }
        /// <summary >
        /// Asynchronous raw call to GetCustomerDisabled.
        /// </summary >
        public virtual async Task<HttpResponseMessage>RawGetCustomerDisabledAsync()
        {
            var result = await Client.GetAsync( $"api/customers/search/disabled" ) ;
            return result;
        }

        /// <summary >
        /// Synchronous call to GetCustomerDisabledAsync
        /// </summary >
        public virtual PelmeviaResult<List<CustomerSearchModel>> GetCustomerDisabled()
        {

            return AsyncPump.Run(()=> GetCustomerDisabledAsync());
        }

        /// <summary >
        /// Asynchronous call to GetCustomerDisabled. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual async Task<PelmeviaResult<List<TT>>> GetCustomerDisabledAsyncAs<TT>( string val )
        where TT: CustomerSearchModel
        {
            // Disabled search by value. The value goes into the path through Client.In.
            var result = await DecodePelmeviaResult<List<TT>>(
                Client.GetAsync( $"api/customers/search/disabled/{Client.In("val", val)}" ),
                "GetCustomerDisabledAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                32972
            ) ;

            return result;
        }

        /// <summary >
        /// Synchronous call to GetCustomerDisabledAsyncAs. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual PelmeviaResult<List<TT>> GetCustomerDisabledAs<TT>( string val )
        where TT: CustomerSearchModel
        {

            return AsyncPump.Run(()=> GetCustomerDisabledAsyncAs<TT>(val));
        }

        /// <summary >
        /// Asynchronous call to GetCustomerDisabled
        /// </summary >
        public virtual async Task<PelmeviaResult<List<CustomerSearchModel>>> GetCustomerDisabledAsync( string val )
        {
            // Same route as the "As" form, with the default row type.
            var result = await DecodePelmeviaResult<List<CustomerSearchModel>>(
                Client.GetAsync( $"api/customers/search/disabled/{Client.In("val", val)}" ),
                "GetCustomerDisabledAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                32992
            ) ;

            return result;
        }
        /// <summary >
        /// Asynchronous raw call to GetCustomerDisabled.
        /// </summary >
        public virtual async Task<HttpResponseMessage>RawGetCustomerDisabledAsync( string val )
        {
            var result = await Client.GetAsync( $"api/customers/search/disabled/{Client.In("val", val)}" ) ;
            return result;
        }

        /// <summary >
        /// Synchronous call to GetCustomerDisabledAsync
        /// </summary >
        public virtual PelmeviaResult<List<CustomerSearchModel>> GetCustomerDisabled( string val )
        {

            return AsyncPump.Run(()=> GetCustomerDisabledAsync(val));
        }

        /// <summary >
        /// Asynchronous call to GetCustomerExactDisabled. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual async Task<PelmeviaResult<List<TT>>> GetCustomerExactDisabledAsyncAs<TT>( string val )
        where TT: CustomerSearchModel
        {
            // Exact disabled search. The route order is exact, then disabled, then the value.
            var result = await DecodePelmeviaResult<List<TT>>(
                Client.GetAsync( $"api/customers/search/exact/disabled/{Client.In("val", val)}" ),
                "GetCustomerExactDisabledAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                33024
            ) ;

            return result;
        }

        /// <summary >
        /// Synchronous call to GetCustomerExactDisabledAsyncAs. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual PelmeviaResult<List<TT>> GetCustomerExactDisabledAs<TT>( string val )
        where TT: CustomerSearchModel
        {

            return AsyncPump.Run(()=> GetCustomerExactDisabledAsyncAs<TT>(val));
        }

        /// <summary >
        /// Asynchronous call to GetCustomerExactDisabled
        /// </summary >
        public virtual async Task<PelmeviaResult<List<CustomerSearchModel>>> GetCustomerExactDisabledAsync( string val )
        {
            // Same route and path handling as the "As" form.
            var result = await DecodePelmeviaResult<List<CustomerSearchModel>>(
                Client.GetAsync( $"api/customers/search/exact/disabled/{Client.In("val", val)}" ),
                "GetCustomerExactDisabledAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                33044
            ) ;

            return result;
        }
        /// <summary >
        /// Asynchronous raw call to GetCustomerExactDisabled.
        /// </summary >
        public virtual async Task<HttpResponseMessage>RawGetCustomerExactDisabledAsync( string val )
        {
            var result = await Client.GetAsync( $"api/customers/search/exact/disabled/{Client.In("val", val)}" ) ;
            return result;
        }

        /// <summary >
        /// Synchronous call to GetCustomerExactDisabledAsync
        /// </summary >
        public virtual PelmeviaResult<List<CustomerSearchModel>> GetCustomerExactDisabled( string val )
        {

            return AsyncPump.Run(()=> GetCustomerExactDisabledAsync(val));
        }

        /// <summary >
        /// Asynchronous call to GetCustomerExactMobileDisabled. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual async Task<PelmeviaResult<List<TT>>> GetCustomerExactMobileDisabledAsyncAs<TT>( SearchStringBaseModel val )
        where TT: CustomerSearchModel
        {
            // The mobile variant for disabled customers is "showdisabled" under the mobile route,
            // with a POST body, not "disabled" in the path.
            var result = await DecodePelmeviaResult<List<TT>>(
                Client.PostAsync( $"api/customers/search/exact/mobile/showdisabled" , val ),
                "GetCustomerExactMobileDisabledAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                33075
            ) ;

            return result;
        }

        /// <summary >
        /// Synchronous call to GetCustomerExactMobileDisabledAsyncAs. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual PelmeviaResult<List<TT>> GetCustomerExactMobileDisabledAs<TT>( SearchStringBaseModel val )
        where TT: CustomerSearchModel
        {

            return AsyncPump.Run(()=> GetCustomerExactMobileDisabledAsyncAs<TT>(val));
        }

        /// <summary >
        /// Asynchronous call to GetCustomerExactMobileDisabled
        /// </summary >
        public virtual async Task<PelmeviaResult<List<CustomerSearchModel>>> GetCustomerExactMobileDisabledAsync( SearchStringBaseModel val )
        {
            // Same body and route as the "As" form.
            var result = await DecodePelmeviaResult<List<CustomerSearchModel>>(
                Client.PostAsync( $"api/customers/search/exact/mobile/showdisabled" , val ),
                "GetCustomerExactMobileDisabledAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                33093
            ) ;

            return result;
        }
        /// <summary >
        /// Asynchronous raw call to GetCustomerExactMobileDisabled.
        /// </summary >
        public virtual async Task<HttpResponseMessage>RawGetCustomerExactMobileDisabledAsync( SearchStringBaseModel val )
        {
            var result = await Client.PostAsync( $"api/customers/search/exact/mobile/showdisabled" , val ) ;
            return result;
        }

        /// <summary >
        /// Synchronous call to GetCustomerExactMobileDisabledAsync
        /// </summary >
        public virtual PelmeviaResult<List<CustomerSearchModel>> GetCustomerExactMobileDisabled( SearchStringBaseModel val )
        {

            return AsyncPump.Run(()=> GetCustomerExactMobileDisabledAsync(val));
        }

        /// <summary >
        /// Asynchronous call to GetUsingGridFilter. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual async Task<PelmeviaResult<TT>> GetUsingGridFilterAsyncAs<TT>( GridRequestModel model )
        where TT: GridFilterResultModel
        {
            // The grid filter returns one GridFilterResultModel, not a list. The paging and filter
            // details travel in the body.
            var result = await DecodePelmeviaResult<TT>(
                Client.PostAsync( $"api/customers/getusinggridfilter" , model ),
                "GetUsingGridFilterAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                33122
            ) ;

            return result;
        }

        /// <summary >
        /// Synchronous call to GetUsingGridFilterAsyncAs. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual PelmeviaResult<TT> GetUsingGridFilterAs<TT>( GridRequestModel model )
        where TT: GridFilterResultModel
        {

            return AsyncPump.Run(()=> GetUsingGridFilterAsyncAs<TT>(model));
        }

        /// <summary >
        /// Asynchronous call to GetUsingGridFilter
        /// </summary >
        public virtual async Task<PelmeviaResult<GridFilterResultModel>> GetUsingGridFilterAsync( GridRequestModel model )
        {
            // Decoded as a single grid result.
            var result = await DecodePelmeviaResult<GridFilterResultModel>(
                Client.PostAsync( $"api/customers/getusinggridfilter" , model ),
                "GetUsingGridFilterAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                33140
            ) ;

            return result;
        }
        /// <summary >
        /// Asynchronous raw call to GetUsingGridFilter.
        /// </summary >
        public virtual async Task<HttpResponseMessage>RawGetUsingGridFilterAsync( GridRequestModel model )
        {
            var result = await Client.PostAsync( $"api/customers/getusinggridfilter" , model ) ;
            return result;
        }

        /// <summary >
        /// Synchronous call to GetUsingGridFilterAsync
        /// </summary >
        public virtual PelmeviaResult<GridFilterResultModel> GetUsingGridFilter( GridRequestModel model )
        {

            return AsyncPump.Run(()=> GetUsingGridFilterAsync(model));
        }

        /// <summary >
        /// Asynchronous call to Get. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual async Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>()
        where TT: CustomerModel
        {
            // Bare api/customers returns the full list of CustomerModel. No date conversion is
            // applied to what comes back.
            var result = await DecodePelmeviaResult<List<TT>>(
                Client.GetAsync( $"api/customers" ),
                "GetAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                33169
            ) ;

            return result;
        }

        /// <summary >
        /// Synchronous call to GetAsyncAs. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual PelmeviaResult<List<TT>> GetAs<TT>()
        where TT: CustomerModel
        {

            return AsyncPump.Run(()=> GetAsyncAs<TT>());
        }

        /// <summary >
        /// Asynchronous call to Get
        /// </summary >
        public virtual async Task<PelmeviaResult<List<CustomerModel>>> GetAsync()
        {
            // Decoded as the full CustomerModel list.
            var result = await DecodePelmeviaResult<List<CustomerModel>>(
                Client.GetAsync( $"api/customers" ),
                "GetAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                33187
            ) ;

            return result;
        }
        /// <summary >
        /// Asynchronous raw call to Get.
        /// </summary >
        public virtual async Task<HttpResponseMessage>RawGetAsync()
        {
            var result = await Client.GetAsync( $"api/customers" ) ;
            return result;
        }

        /// <summary >
        /// Synchronous call to GetAsync
        /// </summary >
        public virtual PelmeviaResult<List<CustomerModel>> Get()
        {

            return AsyncPump.Run(()=> GetAsync());
        }

 
        /// <summary >
        /// Asynchronous call to GetDynamicList. 
        /// </summary >
        public virtual async Task<List<Dictionary<string,object>>> GetDynamicListAsync()
        {
            // Uses DecodeResult, not DecodePelmeviaResult. The caller gets the bare list of
            // dictionaries, with no PelmeviaResult wrapper to carry status or messages.
            var result = await DecodeResult<List<Dictionary<string,object>>>(
                Client.GetAsync( $"api/customers/getdynamiclist" ),
                "GetDynamicListAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                33217
            ) ;

            return result;
        }
        /// <summary >
        /// Asynchronous raw call to GetDynamicList.
        /// </summary >
        public virtual async Task<HttpResponseMessage>RawGetDynamicListAsync()
        {
            var result = await Client.GetAsync( $"api/customers/getdynamiclist" ) ;
            return result;
        }

        /// <summary >
        /// Synchronous call to GetDynamicListAsync
        /// </summary >
        public virtual List<Dictionary<string,object>> GetDynamicList()
        {

            return AsyncPump.Run(()=> GetDynamicListAsync());
        }

        /// <summary >
        /// Asynchronous call to GetCustomerDynamicList. 
        /// </summary >
        public virtual async Task<List<Dictionary<string,object>>> GetCustomerDynamicListAsync()
        {
            // Same unwrapped decoding as GetDynamicList, on its own route.
            var result = await DecodeResult<List<Dictionary<string,object>>>(
                Client.GetAsync( $"api/customers/getcustomerdynamiclist" ),
                "GetCustomerDynamicListAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                33247
            ) ;

            return result;
        }
        /// <summary >
        /// Asynchronous raw call to GetCustomerDynamicList.
        /// </summary >
        public virtual async Task<HttpResponseMessage>RawGetCustomerDynamicListAsync()
        {
            var result = await Client.GetAsync( $"api/customers/getcustomerdynamiclist" ) ;
            return result;
        }

        /// <summary >
        /// Synchronous call to GetCustomerDynamicListAsync
        /// </summary >
        public virtual List<Dictionary<string,object>> GetCustomerDynamicList()
        {

            // The sync form returns the bare list, so it has no result object to inspect for
            // failure.
            return AsyncPump.Run(()=> GetCustomerDynamicListAsync());
        }

        /// <summary >
        /// Asynchronous call to GetCustomerById. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual async Task<PelmeviaResult<TT>> GetCustomerByIdAsyncAs<TT>( int id )
        where TT: CustomerModel
        {
            // The id is an int, so it is interpolated straight into the path without going through
            // Client.In.
            var result = await DecodePelmeviaResult<TT>(
                Client.GetAsync( $"api/customers/{id}" ),
                "GetCustomerByIdAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                33277
            ) ;

            return result;
        }

        /// <summary >
        /// Synchronous call to GetCustomerByIdAsyncAs. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual PelmeviaResult<TT> GetCustomerByIdAs<TT>( int id )
        where TT: CustomerModel
        {

            return AsyncPump.Run(()=> GetCustomerByIdAsyncAs<TT>(id));
        }

        /// <summary >
        /// Asynchronous call to GetCustomerById
        /// </summary >
        public virtual async Task<PelmeviaResult<CustomerModel>> GetCustomerByIdAsync( int id )
        {
            // Decoded as one CustomerModel, not a list.
            var result = await DecodePelmeviaResult<CustomerModel>(
                Client.GetAsync( $"api/customers/{id}" ),
                "GetCustomerByIdAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                33297
            ) ;

            return result;
        }
        /// <summary >
        /// Asynchronous raw call to GetCustomerById.
        /// </summary >
        public virtual async Task<HttpResponseMessage>RawGetCustomerByIdAsync( int id )
        {
            var result = await Client.GetAsync( $"api/customers/{id}" ) ;
            return result;
        }

        /// <summary >
        /// Synchronous call to GetCustomerByIdAsync
        /// </summary >
        public virtual PelmeviaResult<CustomerModel> GetCustomerById( int id )
        {

            return AsyncPump.Run(()=> GetCustomerByIdAsync(id));
        }

        /// <summary >
        /// Asynchronous call to Post. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual async Task<PelmeviaResult<TT>> PostAsyncAs<TT>( CustomerModel customer )
        where TT: CustomerModel
        {
            // The caller's customer is converted in place before sending. The caller's object
            // holds converted dates after this returns, whether or not the post succeeds.
            if ( !TimeZoneInfoId.IsNull( TimeZoneDifference ) )
            {
                customer = In( customer ) ;
            }
            // Post on api/customers. Put uses the same route with a different verb, so the verb
            // alone picks create or replace.
            var result = await DecodePelmeviaResult<TT>(
                Client.PostAsync( $"api/customers" , customer ),
                "PostAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                33332
            ) ;

            return result;
        }

        /// <summary >
        /// Synchronous call to PostAsyncAs. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual PelmeviaResult<TT> PostAs<TT>( CustomerModel customer )
        where TT: CustomerModel
        {

            return AsyncPump.Run(()=> PostAsyncAs<TT>(customer));
        }

        /// <summary >
        /// Asynchronous call to Post
        /// </summary >
        public virtual async Task<PelmeviaResult<CustomerModel>> PostAsync( CustomerModel customer )
        {
            // Same guard and in-place conversion as PostAsyncAs.
            if ( !TimeZoneInfoId.IsNull( TimeZoneDifference ) )
            {
                customer = In( customer ) ;
            }
            var result = await DecodePelmeviaResult<CustomerModel>(
                Client.PostAsync( $"api/customers" , customer ),
                "PostAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                33354
            ) ;

            return result;
        }
        /// <summary >
        /// Asynchronous raw call to Post.
        /// </summary >
        public virtual async Task<HttpResponseMessage>RawPostAsync( CustomerModel customer )
        {
            // The raw post also converts the customer first, so its body matches the decoded post.
            if ( !TimeZoneInfoId.IsNull( TimeZoneDifference ) )
            {
                customer = In( customer ) ;
            }
            var result = await Client.PostAsync( $"api/customers" , customer ) ;
            return result;
        }

        /// <summary >
        /// Synchronous call to PostAsync
        /// </summary >
        public virtual PelmeviaResult<CustomerModel> Post( CustomerModel customer )
        {

            return AsyncPump.Run(()=> PostAsync(customer));
        }

        /// <summary >
        /// Asynchronous call to Put. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual async Task<PelmeviaResult<TT>> PutAsyncAs<TT>( CustomerModel customer )
        where TT: CustomerModel
        {
            // Put converts the customer in place under the same guard as Post.
            if ( !TimeZoneInfoId.IsNull( TimeZoneDifference ) )
            {
                customer = In( customer ) ;
            }
            var result = await DecodePelmeviaResult<TT>(
                Client.PutAsync( $"api/customers" , customer ),
                "PutAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                33391
            ) ;

            return result;
        }

        /// <summary >
        /// Synchronous call to PutAsyncAs. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual PelmeviaResult<TT> PutAs<TT>( CustomerModel customer )
        where TT: CustomerModel
        {

            return AsyncPump.Run(()=> PutAsyncAs<TT>(customer));
        }

        /// <summary >
        /// Asynchronous call to Put
        /// </summary >
        public virtual async Task<PelmeviaResult<CustomerModel>> PutAsync( CustomerModel customer )
        {
            // Same conversion before the put body is built.
            if ( !TimeZoneInfoId.IsNull( TimeZoneDifference ) )
            {
                customer = In( customer ) ;
            }
            var result = await DecodePelmeviaResult<CustomerModel>(
                Client.PutAsync( $"api/customers" , customer ),
                "PutAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                33413
            ) ;

            return result;
        }
        /// <summary >
        /// Asynchronous raw call to Put.
        /// </summary >
        public virtual async Task<HttpResponseMessage>RawPutAsync( CustomerModel customer )
        {
            // Raw put with conversion. The caller owns the returned response.
            if ( !TimeZoneInfoId.IsNull( TimeZoneDifference ) )
            {
                customer = In( customer ) ;
            }
            var result = await Client.PutAsync( $"api/customers" , customer ) ;
            return result;
        }

        /// <summary >
        /// Synchronous call to PutAsync
        /// </summary >
        public virtual PelmeviaResult<CustomerModel> Put( CustomerModel customer )
        {

            return AsyncPump.Run(()=> PutAsync(customer));
        }

        /// <summary >
        /// Asynchronous call to DeleteCustomer. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual async Task<PelmeviaResult<List<TT>>> DeleteCustomerAsyncAs<TT>( IDList ids )
        where TT: WtResult
        {
            // Deletes by IDList on delete-customer and returns one WtResult per outcome. It is
            // separate from DeleteCustomerModels, which posts strings to delete.
            var result = await DecodePelmeviaResult<List<TT>>(
                Client.PostAsync( $"api/customers/delete-customer" , ids ),
                "DeleteCustomerAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                33446
            ) ;

            return result;
        }

        /// <summary >
        /// Synchronous call to DeleteCustomerAsyncAs. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual PelmeviaResult<List<TT>> DeleteCustomerAs<TT>( IDList ids )
        where TT: WtResult
        {

            return AsyncPump.Run(()=> DeleteCustomerAsyncAs<TT>(ids));
        }

        /// <summary >
        /// Asynchronous call to DeleteCustomer
        /// </summary >
        public virtual async Task<PelmeviaResult<List<WtResult>>> DeleteCustomerAsync( IDList ids )
        {
            // Decoded as a list of WtResult.
            var result = await DecodePelmeviaResult<List<WtResult>>(
                Client.PostAsync( $"api/customers/delete-customer" , ids ),
                "DeleteCustomerAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                33464
            ) ;

            return result;
        }
        /// <summary >
        /// Asynchronous raw call to DeleteCustomer.
        /// </summary >
        public virtual async Task<HttpResponseMessage>RawDeleteCustomerAsync( IDList ids )
        {
            var result = await Client.PostAsync( $"api/customers/delete-customer" , ids ) ;
            return result;
        }

        /// <summary >
        /// Synchronous call to DeleteCustomerAsync
        /// </summary >
        public virtual PelmeviaResult<List<WtResult>> DeleteCustomer( IDList ids )
        {

            return AsyncPump.Run(()=> DeleteCustomerAsync(ids));
        }

        /// <summary >
        /// Asynchronous call to Disable. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual async Task<PelmeviaResult<List<TT>>> DisableAsyncAs<TT>( IDList ids )
        where TT: WtResult
        {
            // Disable takes the same IDList body as delete and enable, and returns per-item
            // WtResult entries.
            var result = await DecodePelmeviaResult<List<TT>>(
                Client.PostAsync( $"api/customers/disable" , ids ),
                "DisableAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                33493
            ) ;

            return result;
        }

        /// <summary >
        /// Synchronous call to DisableAsyncAs. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual PelmeviaResult<List<TT>> DisableAs<TT>( IDList ids )
        where TT: WtResult
        {

            return AsyncPump.Run(()=> DisableAsyncAs<TT>(ids));
        }

        /// <summary >
        /// Asynchronous call to Disable
        /// </summary >
        public virtual async Task<PelmeviaResult<List<WtResult>>> DisableAsync( IDList ids )
        {
            // Same route and decoding as the "As" form.
            var result = await DecodePelmeviaResult<List<WtResult>>(
                Client.PostAsync( $"api/customers/disable" , ids ),
                "DisableAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                33511
            ) ;

            return result;
        }
        /// <summary >
        /// Asynchronous raw call to Disable.
        /// </summary >
        public virtual async Task<HttpResponseMessage>RawDisableAsync( IDList ids )
        {
            var result = await Client.PostAsync( $"api/customers/disable" , ids ) ;
            return result;
        }

        /// <summary >
        /// Synchronous call to DisableAsync
        /// </summary >
        public virtual PelmeviaResult<List<WtResult>> Disable( IDList ids )
        {

            return AsyncPump.Run(()=> DisableAsync(ids));
        }

        /// <summary >
        /// Asynchronous call to Enable. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual async Task<PelmeviaResult<List<TT>>> EnableAsyncAs<TT>( IDList ids )
        where TT: WtResult
        {
            // Enable mirrors disable on its own route.
            var result = await DecodePelmeviaResult<List<TT>>(
                Client.PostAsync( $"api/customers/enable" , ids ),
                "EnableAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                33540
            ) ;

            return result;
        }

        /// <summary >
        /// Synchronous call to EnableAsyncAs. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual PelmeviaResult<List<TT>> EnableAs<TT>( IDList ids )
        where TT: WtResult
        {

            return AsyncPump.Run(()=> EnableAsyncAs<TT>(ids));
        }

        /// <summary >
        /// Asynchronous call to Enable
        /// </summary >
        public virtual async Task<PelmeviaResult<List<WtResult>>> EnableAsync( IDList ids )
        {
            // Same route and decoding as the "As" form.
            var result = await DecodePelmeviaResult<List<WtResult>>(
                Client.PostAsync( $"api/customers/enable" , ids ),
                "EnableAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                33558
            ) ;

            return result;
        }
        /// <summary >
        /// Asynchronous raw call to Enable.
        /// </summary >
        public virtual async Task<HttpResponseMessage>RawEnableAsync( IDList ids )
        {
            var result = await Client.PostAsync( $"api/customers/enable" , ids ) ;
            return result;
        }

        /// <summary >
        /// Synchronous call to EnableAsync
        /// </summary >
        public virtual PelmeviaResult<List<WtResult>> Enable( IDList ids )
        {

            return AsyncPump.Run(()=> EnableAsync(ids));
        }

        /// <summary >
        /// Asynchronous call to PostHistory. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual async Task<PelmeviaResult<List<TT>>> PostHistoryAsyncAs<TT>( ACEVTransactionHistoryRequestModel request )
        where TT: ACEVTransactionHistoryResponseModel
        {
            // Only the request's GridDataSource is converted, and only when a time zone difference
            // is set. The history rows returned are not converted.
            if ( !TimeZoneInfoId.IsNull( TimeZoneDifference ) )
            {
                request = In( request ) ;
            }
            var result = await DecodePelmeviaResult<List<TT>>(
                Client.PostAsync( $"api/customers/history" , request ),
                "PostHistoryAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                33591
            ) ;

            return result;
        }

        /// <summary >
        /// Synchronous call to PostHistoryAsyncAs. Return type PelmeviaResult is
        /// cast to the typename passed in as the generic type.
        /// </summary >
        public virtual PelmeviaResult<List<TT>> PostHistoryAs<TT>( ACEVTransactionHistoryRequestModel request )
        where TT: ACEVTransactionHistoryResponseModel
        {

            return AsyncPump.Run(()=> PostHistoryAsyncAs<TT>(request));
        }

        /// <summary >
        /// Asynchronous call to PostHistory
        /// </summary >
        public virtual async Task<PelmeviaResult<List<ACEVTransactionHistoryResponseModel>>> PostHistoryAsync( ACEVTransactionHistoryRequestModel request )
        {
            // Same guard and conversion as the "As" form, before the body is built.
            if ( !TimeZoneInfoId.IsNull( TimeZoneDifference ) )
            {
                request = In( request ) ;
            }
            var result = await DecodePelmeviaResult<List<ACEVTransactionHistoryResponseModel>>(
                Client.PostAsync( $"api/customers/history" , request ),
                "PostHistoryAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs" ,
                33613
            ) ;

            return result;
        }
        /// <summary >
        /// Asynchronous raw call to PostHistory.
        /// </summary >
        public virtual async Task<HttpResponseMessage>RawPostHistoryAsync( ACEVTransactionHistoryRequestModel request )
        {
            // The raw history call converts the request too, so all three forms send the same
            // body.
            if ( !TimeZoneInfoId.IsNull( TimeZoneDifference ) )
            {
                request = In( request ) ;
            }
            var result = await Client.PostAsync( $"api/customers/history" , request ) ;
            return result;
        }

        /// <summary >
        /// Synchronous call to PostHistoryAsync
        /// </summary >
        public virtual PelmeviaResult<List<ACEVTransactionHistoryResponseModel>> PostHistory( ACEVTransactionHistoryRequestModel request )
        {

            return AsyncPump.Run(()=> PostHistoryAsync(request));
        }
        #region Interface implementations

        /// <summary>
        /// These members are explicit interface implementations. They are reachable only through an
        /// IClientBase reference, and each forwards to the inherited member of the same name.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client { get => Client; }

        IPelmeviaLogging IClientBase.Log { get => Log; }

        HttpResponseMessage IClientBase.Response { get => Response; }

        /// <summary>
        /// Forwards to the inherited ExtractMessages, so IClientBase callers get the same message
        /// text as the class's own callers.
        /// </summary>
        string IClientBase.ExtractMessages( List<WtResult> Messages ) => ExtractMessages( Messages );
        #endregion
    }
}
