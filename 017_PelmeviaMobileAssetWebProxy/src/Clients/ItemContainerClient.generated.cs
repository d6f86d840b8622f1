using Microsoft.Threading;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Web;
using Pelmevia.Common.Auth;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using Pelmevia.Common.Reports.DTO;
using Pelmevia.MobileAsset.Common;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.Common;
using Pelmevia.MobileAsset.DTO.Container20;
using Pelmevia.MobileAsset.DTO.Dashboard;
using Pelmevia.MobileAsset.DTO.Inspection;
using Pelmevia.MobileAsset.DTO.Mobile;
using Pelmevia.MobileAsset.DTO.POS;
using Pelmevia.MobileAsset.DTO.POS.TicketMaintenance;
using Pelmevia.MobileAsset.DTO.Transactions;
using Pelmevia.MobileAsset.Model;







namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// Proxy class for making API calls to endpoints associated with ItemContainerController in Pelmevia.Services.
    /// </summary>
    public class ItemContainerClient : ClientExtensions, Interfaces.IItemContainerClient
    {

        
        
        /// <summary>
        /// Rewrites every date-bearing member of a container, including those held in nested
        /// models, by passing each to the In overload that matches its static type. Any date field
        /// not assigned here, directly or through a nested overload, is sent exactly as the caller
        /// set it. The object is changed in place and the same reference comes back, so the
        /// caller's model holds the adjusted values after the request.
        /// </summary>
        protected MobileAsset.DTO.IC.ItemContainerModel In(MobileAsset.DTO.IC.ItemContainerModel dto)
        {
            // A null container is returned as null, so the create and update calls can post a null
            // body without failing here.
            if (dto != null)
            {
                // Resolved at compile time to the overload matching BillOfMaterials' type, which
                // reaches each entry's own dates and sales-tax code.
                dto.BillOfMaterials = this.In(dto.BillOfMaterials);
                // The container's own sales-tax code is a separate object from the one inside each
                // bill-of-materials entry, so each gets its own pass.
                dto.SalesTaxCode = this.In(dto.SalesTaxCode);
                // Each asset begin/end date is assigned independently of the others, so the order
                // of these four lines carries no meaning.
                dto.AssetDepreciationBeginDate = this.In(dto.AssetDepreciationBeginDate);
                dto.AssetDepreciationEndDate = this.In(dto.AssetDepreciationEndDate);
                dto.AssetWarrantyBeginDate = this.In(dto.AssetWarrantyBeginDate);
                dto.AssetWarrantyEndDate = this.In(dto.AssetWarrantyEndDate);
                // Attachments go through the overload matching their type. The only per-attachment
                // field it touches is AttachmentUploadedDate.
                dto.AttachmentData = this.In(dto.AttachmentData);
                // Custom-field values carry DcfDateValue, the one date the DcfValueModel overload
                // rewrites.
                dto.CustomFields = this.In(dto.CustomFields);
                // The location stamp goes through the GeoLocation overload, which rewrites
                // TimeUTC.
                dto.GeoLocation = this.In(dto.GeoLocation);
            }
            // Returning the same reference lets callers write data = this.In(data) without caring
            // whether anything changed.
            return dto;
        }
               
        
        /// <summary>
        /// Handles one bill-of-materials entry: its created, last-updated and revision dates, plus
        /// the dates of its own sales-tax code.
        /// </summary>
        protected MobileAsset.DTO.IC.ItemBillOfMaterialsModel In(MobileAsset.DTO.IC.ItemBillOfMaterialsModel dto)
        {
            // A null entry is returned unchanged, so a list holding nulls does not fail here.
            if (dto != null)
            {
                dto.ItemBomCreatedDate = this.In(dto.ItemBomCreatedDate);
                dto.ItemBomLastUpdatedDate = this.In(dto.ItemBomLastUpdatedDate);
                dto.RevisionDate = this.In(dto.RevisionDate);
                // Nested call, because the entry's tax code holds a created date of its own.
                dto.SalesTaxCode = this.In(dto.SalesTaxCode);
            }
            return dto;
        }
               
        
        /// <summary>
        /// Only SalesTaxCodeCreatedDate is rewritten. No other member of the tax code is touched.
        /// </summary>
        protected MobileAsset.DTO.IC.ItemSalesTaxCodeModel In(MobileAsset.DTO.IC.ItemSalesTaxCodeModel dto)
        {
            // Null tax codes pass straight through.
            if (dto != null)
            {
                dto.SalesTaxCodeCreatedDate = this.In(dto.SalesTaxCodeCreatedDate);
            }
            return dto;
        }
               
        
        /// <summary>
        /// Attachment overload. The upload date is its only rewritten member.
        /// </summary>
        protected MobileAsset.DTO.AttachmentModel In(MobileAsset.DTO.AttachmentModel dto)
        {
            // Null attachments pass straight through.
            if (dto != null)
            {
                dto.AttachmentUploadedDate = this.In(dto.AttachmentUploadedDate);
            }
            return dto;
        }
               
        
        /// <summary>
        /// Custom-field overload. DcfDateValue is rewritten for every value, because the method
        /// never checks which value member is in use.
        /// </summary>
        protected MobileAsset.DTO.DcfValueModel In(MobileAsset.DTO.DcfValueModel dto)
        {
            // Null custom-field values pass straight through.
            if (dto != null)
            {
                dto.DcfDateValue = this.In(dto.DcfDateValue);
            }
            return dto;
        }
               
        
        /// <summary>
        /// Location overload, shared by the container model and by both track request types. A
        /// change here affects the create, update, track, untrack and add-and-track payloads alike.
        /// </summary>
        protected MobileAsset.DTO.GeoLocation In(MobileAsset.DTO.GeoLocation dto)
        {
            // Null locations pass straight through, so a request without a location still posts.
            if (dto != null)
            {
                dto.TimeUTC = this.In(dto.TimeUTC);
            }
            return dto;
        }
               
        
        /// <summary>
        /// Used by track and untrack. Only the request's location and transaction date are
        /// rewritten.
        /// </summary>
        protected MobileAsset.DTO.Transactions.ItemContainerConversionRequestModel In(MobileAsset.DTO.Transactions.ItemContainerConversionRequestModel dto)
        {
            // Null requests pass straight through, and the track call then posts a null body.
            if (dto != null)
            {
                dto.GeoLocation = this.In(dto.GeoLocation);
                dto.AssetTransDate = this.In(dto.AssetTransDate);
            }
            return dto;
        }
               
        
        /// <summary>
        /// Used by add-and-track. This request carries an acquired date besides the transaction
        /// date and location, so it has its own overload rather than reusing the conversion-request
        /// one.
        /// </summary>
        protected MobileAsset.DTO.IC.AddAndTrackTransactionRequestModel In(MobileAsset.DTO.IC.AddAndTrackTransactionRequestModel dto)
        {
            // Null requests pass straight through, and the add-and-track call then posts a null
            // body.
            if (dto != null)
            {
                // The three assignments are independent, so their order carries no meaning.
                dto.AssetTransDateAcquired = this.In(dto.AssetTransDateAcquired);
                dto.GeoLocation = this.In(dto.GeoLocation);
                dto.AssetTransDate = this.In(dto.AssetTransDate);
            }
            return dto;
        }

               
        
        /// <summary>
        /// A null list comes back null and an empty list comes back untouched.
        /// </summary>
        protected List<MobileAsset.DTO.IC.ItemBillOfMaterialsModel> In(List<MobileAsset.DTO.IC.ItemBillOfMaterialsModel> list)
        {
            // No work is done for null, so a missing collection on the DTO stays null rather than
            // becoming empty.
            if ( list != null )
            {
                // ConvertAll builds a new list that is never kept. The elements still change
                // because each per-item In writes into the object it receives and returns that
                // same object. The list returned below is the caller's own instance, with nothing
                // added, removed or reordered.
                list.ConvertAll(iItem => this.In(iItem));
            }
            return list;
        }
               
        
        /// <summary>
        /// Attachment list overload. Each entry has only its upload date rewritten.
        /// </summary>
        protected List<MobileAsset.DTO.AttachmentModel> In(List<MobileAsset.DTO.AttachmentModel> list)
        {
            if ( list != null )
            {
                // Same pattern as the bill-of-materials list. Attachments are adjusted through
                // their own references, and the copy that ConvertAll produces is dropped.
                list.ConvertAll(iItem => this.In(iItem));
            }
            return list;
        }
               
        
        /// <summary>
        /// Custom-field list overload. Each entry has only DcfDateValue rewritten.
        /// </summary>
        protected List<MobileAsset.DTO.DcfValueModel> In(List<MobileAsset.DTO.DcfValueModel> list)
        {
            if ( list != null )
            {
                // Custom-field values change in place through the per-item In. A null element
                // passes through, because the DcfValueModel overload returns null unchanged.
                list.ConvertAll(iItem => this.In(iItem));
            }
            return list;
        }
               
        

        /// <summary>
        /// Initializes a new instance of the <see cref="ItemContainerClient"/> class.
        /// </summary>
        /// <param name="httpClient">Client proxy to use for HTTP operations.</param>
        public ItemContainerClient(IPelmeviaHttpClient httpClient) : base(httpClient, new PelmeviaTraceLogging(), null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ItemContainerClient"/> class.
        /// </summary>
        /// <param name="httpClient">Client proxy to use for HTTP operations.</param>
        /// <param name="log">Log object used for client error messages.</param>
        /// <param name="timezoneInfoId">Time zone information for use in adjusting date/time fields in client to server requests.</param>
        public ItemContainerClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId)
        {
        }

		
		/// <summary>
        /// Purge and Destroy All Containers, Returning Destroyed LPNs (Asynchronous)
        /// </summary>
        /// <remarks>Purge a container once and rescurisvely if children and grandchildren are containers.</remarks>
        /// <param name="destructionRequestModel">service parameter: destructionRequestModel</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of RemoveTransactionResponseModel.</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> Container2024PurgeAndDestroyContainersWithExtremePrejudiceAsyncAs<TT>(MobileAsset.DTO.Container20.Container2024DestroyAllContainersWithExtremePrejudiceRequestModel destructionRequestModel)
            where TT : MobileAsset.DTO.Transactions.RemoveTransactionResponseModel
        {
            // All five purge variants post the same model to the same route, so they differ only
            // in how the response is returned. None of them asks for confirmation before sending.
            var result = await this.DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/container/purge-and-destroy-containers", destructionRequestModel), nameof(Container2024PurgeAndDestroyContainersWithExtremePrejudiceAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Purge and Destroy All Containers, Returning Destroyed LPNs (Asynchronous)
        /// </summary>
        /// <remarks>Purge a container once and rescurisvely if children and grandchildren are containers.</remarks>
        /// <param name="destructionRequestModel">service parameter: destructionRequestModel</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of RemoveTransactionResponseModel.</returns>
        public virtual PelmeviaResult<List<TT>> Container2024PurgeAndDestroyContainersWithExtremePrejudiceAs<TT>(MobileAsset.DTO.Container20.Container2024DestroyAllContainersWithExtremePrejudiceRequestModel destructionRequestModel)
            where TT : MobileAsset.DTO.Transactions.RemoveTransactionResponseModel
        {
            // Blocking wrapper. It runs the async variant through AsyncPump.Run, waits for it, and
            // keeps TT.
            return AsyncPump.Run(() => this.Container2024PurgeAndDestroyContainersWithExtremePrejudiceAsyncAs<TT>(destructionRequestModel));
        }

        /// <summary>
        /// Purge and Destroy All Containers, Returning Destroyed LPNs (Asynchronous)
        /// </summary>
        /// <remarks>Purge a container once and rescurisvely if children and grandchildren are containers.</remarks>
        /// <param name="destructionRequestModel">service parameter: destructionRequestModel</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;RemoveTransactionResponseModel&gt;&gt;.Clsss may be a child of RemoveTransactionResponseModel.</returns>
        public virtual async Task<PelmeviaResult<List<MobileAsset.DTO.Transactions.RemoveTransactionResponseModel>>> Container2024PurgeAndDestroyContainersWithExtremePrejudiceAsync(MobileAsset.DTO.Container20.Container2024DestroyAllContainersWithExtremePrejudiceRequestModel destructionRequestModel)
        {
            // Same route and body as the typed purge, decoded into the base response model.
            var result = await this.DecodePelmeviaResult<List<MobileAsset.DTO.Transactions.RemoveTransactionResponseModel>>(Client.PostAsync("api/ic/container/purge-and-destroy-containers", destructionRequestModel), nameof(Container2024PurgeAndDestroyContainersWithExtremePrejudiceAsync));
            return result;
        }

        /// <summary>
        /// Purge and Destroy All Containers, Returning Destroyed LPNs (Asynchronous)
        /// </summary>
        /// <remarks>Purge a container once and rescurisvely if children and grandchildren are containers.</remarks>
        /// <param name="destructionRequestModel">service parameter: destructionRequestModel</param>
        /// <returns>Web service return type: List&lt;RemoveTransactionResponseModel&gt;.Class may be a child of RemoveTransactionResponseModel.</returns>
        public virtual async Task<HttpResponseMessage> RawContainer2024PurgeAndDestroyContainersWithExtremePrejudiceAsync(MobileAsset.DTO.Container20.Container2024DestroyAllContainersWithExtremePrejudiceRequestModel destructionRequestModel)
        {
            // Raw purge. The destructive request is sent just as in the decoded variants, and the
            // response is left to the caller.
            var result = await Client.PostAsync("api/ic/container/purge-and-destroy-containers", destructionRequestModel);
            return result;
        }
        
        /// <summary>
        /// Purge and Destroy All Containers, Returning Destroyed LPNs (Asynchronous)
        /// </summary>
        /// <remarks>Purge a container once and rescurisvely if children and grandchildren are containers.</remarks>
        /// <param name="destructionRequestModel">service parameter: destructionRequestModel</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;RemoveTransactionResponseModel&gt;&gt;.Clsss may be a child of RemoveTransactionResponseModel.</returns>
        public virtual PelmeviaResult<List<MobileAsset.DTO.Transactions.RemoveTransactionResponseModel>> Container2024PurgeAndDestroyContainersWithExtremePrejudice(MobileAsset.DTO.Container20.Container2024DestroyAllContainersWithExtremePrejudiceRequestModel destructionRequestModel)
        {
            // Blocking wrapper over the untyped purge.
            return AsyncPump.Run(() => this.Container2024PurgeAndDestroyContainersWithExtremePrejudiceAsync(destructionRequestModel));
        }

		
		/// <summary>
        /// Retrieve All Active Containers for Drilling Down in Mobile Inquiry
        /// </summary>
        /// <remarks>Quick retrieve for purpose of mobile inquiry drilling down / drilling across only active containers</remarks>
        /// <param name="model">service parameter: model</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of Container2024DrillUpDrillDownResultModel.</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> Container2024GetAllActiveContainersAsyncAs<TT>(MobileAsset.DTO.GridRequestModel model)
            where TT : MobileAsset.DTO.Container20.Container2024DrillUpDrillDownResultModel
        {
            // The GridRequestModel is posted as the body. Any active-only filtering happens at the
            // endpoint, not here.
            var result = await this.DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/container/get-all-active-containers", model), nameof(Container2024GetAllActiveContainersAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Retrieve All Active Containers for Drilling Down in Mobile Inquiry
        /// </summary>
        /// <remarks>Quick retrieve for purpose of mobile inquiry drilling down / drilling across only active containers</remarks>
        /// <param name="model">service parameter: model</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of Container2024DrillUpDrillDownResultModel.</returns>
        public virtual PelmeviaResult<List<TT>> Container2024GetAllActiveContainersAs<TT>(MobileAsset.DTO.GridRequestModel model)
            where TT : MobileAsset.DTO.Container20.Container2024DrillUpDrillDownResultModel
        {
            return AsyncPump.Run(() => this.Container2024GetAllActiveContainersAsyncAs<TT>(model));
        }

        /// <summary>
        /// Retrieve All Active Containers for Drilling Down in Mobile Inquiry
        /// </summary>
        /// <remarks>Quick retrieve for purpose of mobile inquiry drilling down / drilling across only active containers</remarks>
        /// <param name="model">service parameter: model</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;Container2024DrillUpDrillDownResultModel&gt;&gt;.Clsss may be a child of Container2024DrillUpDrillDownResultModel.</returns>
        public virtual async Task<PelmeviaResult<List<MobileAsset.DTO.Container20.Container2024DrillUpDrillDownResultModel>>> Container2024GetAllActiveContainersAsync(MobileAsset.DTO.GridRequestModel model)
        {
            // Same body and route as the typed variant.
            var result = await this.DecodePelmeviaResult<List<MobileAsset.DTO.Container20.Container2024DrillUpDrillDownResultModel>>(Client.PostAsync("api/ic/container/get-all-active-containers", model), nameof(Container2024GetAllActiveContainersAsync));
            return result;
        }

        /// <summary>
        /// Retrieve All Active Containers for Drilling Down in Mobile Inquiry
        /// </summary>
        /// <remarks>Quick retrieve for purpose of mobile inquiry drilling down / drilling across only active containers</remarks>
        /// <param name="model">service parameter: model</param>
        /// <returns>Web service return type: List&lt;Container2024DrillUpDrillDownResultModel&gt;.Class may be a child of Container2024DrillUpDrillDownResultModel.</returns>
        public virtual async Task<HttpResponseMessage> RawContainer2024GetAllActiveContainersAsync(MobileAsset.DTO.GridRequestModel model)
        {
            // Raw POST to "get-all-active-containers".
            var result = await Client.PostAsync("api/ic/container/get-all-active-containers", model);
            return result;
        }
        
        /// <summary>
        /// Retrieve All Active Containers for Drilling Down in Mobile Inquiry
        /// </summary>
        /// <remarks>Quick retrieve for purpose of mobile inquiry drilling down / drilling across only active containers</remarks>
        /// <param name="model">service parameter: model</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;Container2024DrillUpDrillDownResultModel&gt;&gt;.Clsss may be a child of Container2024DrillUpDrillDownResultModel.</returns>
        public virtual PelmeviaResult<List<MobileAsset.DTO.Container20.Container2024DrillUpDrillDownResultModel>> Container2024GetAllActiveContainers(MobileAsset.DTO.GridRequestModel model)
        {
            return AsyncPump.Run(() => this.Container2024GetAllActiveContainersAsync(model));
        }

		
		/// <summary>
        /// Show One Level of Children (Containers only)
        /// </summary>
        /// <remarks>Only shows one level of children for containers; helps show hierarchical tree for drilling down while limiting number of rows returned</remarks>
        /// <param name="containerIdList">service parameter: containerIdList</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of Container2024DrillUpDrillDownResultModel.</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> Container2024ExpandImmediateChidrenOneLevelOnlyAsyncAs<TT>(List<int> containerIdList)
            where TT : MobileAsset.DTO.Container20.Container2024DrillUpDrillDownResultModel
        {
            // Posts the id list as the body. An empty or null list is sent as-is, with no
            // client-side check.
            var result = await this.DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/container/expand-children-immediate", containerIdList), nameof(Container2024ExpandImmediateChidrenOneLevelOnlyAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Show One Level of Children (Containers only)
        /// </summary>
        /// <remarks>Only shows one level of children for containers; helps show hierarchical tree for drilling down while limiting number of rows returned</remarks>
        /// <param name="containerIdList">service parameter: containerIdList</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of Container2024DrillUpDrillDownResultModel.</returns>
        public virtual PelmeviaResult<List<TT>> Container2024ExpandImmediateChidrenOneLevelOnlyAs<TT>(List<int> containerIdList)
            where TT : MobileAsset.DTO.Container20.Container2024DrillUpDrillDownResultModel
        {
            return AsyncPump.Run(() => this.Container2024ExpandImmediateChidrenOneLevelOnlyAsyncAs<TT>(containerIdList));
        }

        /// <summary>
        /// Show One Level of Children (Containers only)
        /// </summary>
        /// <remarks>Only shows one level of children for containers; helps show hierarchical tree for drilling down while limiting number of rows returned</remarks>
        /// <param name="containerIdList">service parameter: containerIdList</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;Container2024DrillUpDrillDownResultModel&gt;&gt;.Clsss may be a child of Container2024DrillUpDrillDownResultModel.</returns>
        public virtual async Task<PelmeviaResult<List<MobileAsset.DTO.Container20.Container2024DrillUpDrillDownResultModel>>> Container2024ExpandImmediateChidrenOneLevelOnlyAsync(List<int> containerIdList)
        {
            // Same id-list body as the typed variant.
            var result = await this.DecodePelmeviaResult<List<MobileAsset.DTO.Container20.Container2024DrillUpDrillDownResultModel>>(Client.PostAsync("api/ic/container/expand-children-immediate", containerIdList), nameof(Container2024ExpandImmediateChidrenOneLevelOnlyAsync));
            return result;
        }

        /// <summary>
        /// Show One Level of Children (Containers only)
        /// </summary>
        /// <remarks>Only shows one level of children for containers; helps show hierarchical tree for drilling down while limiting number of rows returned</remarks>
        /// <param name="containerIdList">service parameter: containerIdList</param>
        /// <returns>Web service return type: List&lt;Container2024DrillUpDrillDownResultModel&gt;.Class may be a child of Container2024DrillUpDrillDownResultModel.</returns>
        public virtual async Task<HttpResponseMessage> RawContainer2024ExpandImmediateChidrenOneLevelOnlyAsync(List<int> containerIdList)
        {
            // Raw POST to "expand-children-immediate".
            var result = await Client.PostAsync("api/ic/container/expand-children-immediate", containerIdList);
            return result;
        }
        
        /// <summary>
        /// Show One Level of Children (Containers only)
        /// </summary>
        /// <remarks>Only shows one level of children for containers; helps show hierarchical tree for drilling down while limiting number of rows returned</remarks>
        /// <param name="containerIdList">service parameter: containerIdList</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;Container2024DrillUpDrillDownResultModel&gt;&gt;.Clsss may be a child of Container2024DrillUpDrillDownResultModel.</returns>
        public virtual PelmeviaResult<List<MobileAsset.DTO.Container20.Container2024DrillUpDrillDownResultModel>> Container2024ExpandImmediateChidrenOneLevelOnly(List<int> containerIdList)
        {
            return AsyncPump.Run(() => this.Container2024ExpandImmediateChidrenOneLevelOnlyAsync(containerIdList));
        }

		
		/// <summary>
        /// Expand ContainerTag All Lines to Entire Tree for Mobile Inquiry
        /// </summary>
        /// <remarks>Invalid container ids simply do not return results. If there are no containers found based on the conditions provided, the result is simply an empty list with no errors.</remarks>
        /// <param name="containerTags">service parameter: containerTags</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of Container2024DrillUpDrillDownResultModel.</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> Container2024ExpandImmediateContainerTagChidrenOneLevelOnlyAsyncAs<TT>(List<string> containerTags)
            where TT : MobileAsset.DTO.Container20.Container2024DrillUpDrillDownResultModel
        {
            // Posts container tags (strings), not ids, to the tag-based immediate-children route.
            var result = await this.DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/container/expand-by-container-tag-children-immediate", containerTags), nameof(Container2024ExpandImmediateContainerTagChidrenOneLevelOnlyAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Expand ContainerTag All Lines to Entire Tree for Mobile Inquiry
        /// </summary>
        /// <remarks>Invalid container ids simply do not return results. If there are no containers found based on the conditions provided, the result is simply an empty list with no errors.</remarks>
        /// <param name="containerTags">service parameter: containerTags</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of Container2024DrillUpDrillDownResultModel.</returns>
        public virtual PelmeviaResult<List<TT>> Container2024ExpandImmediateContainerTagChidrenOneLevelOnlyAs<TT>(List<string> containerTags)
            where TT : MobileAsset.DTO.Container20.Container2024DrillUpDrillDownResultModel
        {
            return AsyncPump.Run(() => this.Container2024ExpandImmediateContainerTagChidrenOneLevelOnlyAsyncAs<TT>(containerTags));
        }

        /// <summary>
        /// Expand ContainerTag All Lines to Entire Tree for Mobile Inquiry
        /// </summary>
        /// <remarks>Invalid container ids simply do not return results. If there are no containers found based on the conditions provided, the result is simply an empty list with no errors.</remarks>
        /// <param name="containerTags">service parameter: containerTags</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;Container2024DrillUpDrillDownResultModel&gt;&gt;.Clsss may be a child of Container2024DrillUpDrillDownResultModel.</returns>
        public virtual async Task<PelmeviaResult<List<MobileAsset.DTO.Container20.Container2024DrillUpDrillDownResultModel>>> Container2024ExpandImmediateContainerTagChidrenOneLevelOnlyAsync(List<string> containerTags)
        {
            // Same tag-list body as the typed variant.
            var result = await this.DecodePelmeviaResult<List<MobileAsset.DTO.Container20.Container2024DrillUpDrillDownResultModel>>(Client.PostAsync("api/ic/container/expand-by-container-tag-children-immediate", containerTags), nameof(Container2024ExpandImmediateContainerTagChidrenOneLevelOnlyAsync));
            return result;
        }

        /// <summary>
        /// Expand ContainerTag All Lines to Entire Tree for Mobile Inquiry
        /// </summary>
        /// <remarks>Invalid container ids simply do not return results. If there are no containers found based on the conditions provided, the result is simply an empty list with no errors.</remarks>
        /// <param name="containerTags">service parameter: containerTags</param>
        /// <returns>Web service return type: List&lt;Container2024DrillUpDrillDownResultModel&gt;.Class may be a child of Container2024DrillUpDrillDownResultModel.</returns>
        public virtual async Task<HttpResponseMessage> RawContainer2024ExpandImmediateContainerTagChidrenOneLevelOnlyAsync(List<string> containerTags)
        {
            // Raw POST to the tag-based immediate-children route.
            var result = await Client.PostAsync("api/ic/container/expand-by-container-tag-children-immediate", containerTags);
            return result;
        }
        
        /// <summary>
        /// Expand ContainerTag All Lines to Entire Tree for Mobile Inquiry
        /// </summary>
        /// <remarks>Invalid container ids simply do not return results. If there are no containers found based on the conditions provided, the result is simply an empty list with no errors.</remarks>
        /// <param name="containerTags">service parameter: containerTags</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;Container2024DrillUpDrillDownResultModel&gt;&gt;.Clsss may be a child of Container2024DrillUpDrillDownResultModel.</returns>
        public virtual PelmeviaResult<List<MobileAsset.DTO.Container20.Container2024DrillUpDrillDownResultModel>> Container2024ExpandImmediateContainerTagChidrenOneLevelOnly(List<string> containerTags)
        {
            return AsyncPump.Run(() => this.Container2024ExpandImmediateContainerTagChidrenOneLevelOnlyAsync(containerTags));
        }

		
		/// <summary>
        /// Expand Container Tag All Lines to Entire Tree for Mobile Inquiry
        /// </summary>
        /// <remarks>Invalid container ids simply do not return results. If there are no containers found based on the conditions provided, the result is simply an empty list with no errors.</remarks>
        /// <param name="containerIdList">service parameter: containerIdList</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of Container2024DrillUpDrillDownResultModel.</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> Container2024ExpandContainerTagAllChildrenAndDescendantsAsyncAs<TT>(List<int> containerIdList)
            where TT : MobileAsset.DTO.Container20.Container2024DrillUpDrillDownResultModel
        {
            // Posts container ids (ints) to "expand-children-all-sub-levels". The tag-based full
            // expansion is Container2024ExpandAllChildrenAndDescendants, which takes strings.
            var result = await this.DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/container/expand-children-all-sub-levels", containerIdList), nameof(Container2024ExpandContainerTagAllChildrenAndDescendantsAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Expand Container Tag All Lines to Entire Tree for Mobile Inquiry
        /// </summary>
        /// <remarks>Invalid container ids simply do not return results. If there are no containers found based on the conditions provided, the result is simply an empty list with no errors.</remarks>
        /// <param name="containerIdList">service parameter: containerIdList</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of Container2024DrillUpDrillDownResultModel.</returns>
        public virtual PelmeviaResult<List<TT>> Container2024ExpandContainerTagAllChildrenAndDescendantsAs<TT>(List<int> containerIdList)
            where TT : MobileAsset.DTO.Container20.Container2024DrillUpDrillDownResultModel
        {
            return AsyncPump.Run(() => this.Container2024ExpandContainerTagAllChildrenAndDescendantsAsyncAs<TT>(containerIdList));
        }

        /// <summary>
        /// Expand Container Tag All Lines to Entire Tree for Mobile Inquiry
        /// </summary>
        /// <remarks>Invalid container ids simply do not return results. If there are no containers found based on the conditions provided, the result is simply an empty list with no errors.</remarks>
        /// <param name="containerIdList">service parameter: containerIdList</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;Container2024DrillUpDrillDownResultModel&gt;&gt;.Clsss may be a child of Container2024DrillUpDrillDownResultModel.</returns>
        public virtual async Task<PelmeviaResult<List<MobileAsset.DTO.Container20.Container2024DrillUpDrillDownResultModel>>> Container2024ExpandContainerTagAllChildrenAndDescendantsAsync(List<int> containerIdList)
        {
            // Id-based full expansion, decoded into the base drill model.
            var result = await this.DecodePelmeviaResult<List<MobileAsset.DTO.Container20.Container2024DrillUpDrillDownResultModel>>(Client.PostAsync("api/ic/container/expand-children-all-sub-levels", containerIdList), nameof(Container2024ExpandContainerTagAllChildrenAndDescendantsAsync));
            return result;
        }

        /// <summary>
        /// Expand Container Tag All Lines to Entire Tree for Mobile Inquiry
        /// </summary>
        /// <remarks>Invalid container ids simply do not return results. If there are no containers found based on the conditions provided, the result is simply an empty list with no errors.</remarks>
        /// <param name="containerIdList">service parameter: containerIdList</param>
        /// <returns>Web service return type: List&lt;Container2024DrillUpDrillDownResultModel&gt;.Class may be a child of Container2024DrillUpDrillDownResultModel.</returns>
        public virtual async Task<HttpResponseMessage> RawContainer2024ExpandContainerTagAllChildrenAndDescendantsAsync(List<int> containerIdList)
        {
            // Raw POST of ids to "expand-children-all-sub-levels".
            var result = await Client.PostAsync("api/ic/container/expand-children-all-sub-levels", containerIdList);
            return result;
        }
        
        /// <summary>
        /// Expand Container Tag All Lines to Entire Tree for Mobile Inquiry
        /// </summary>
        /// <remarks>Invalid container ids simply do not return results. If there are no containers found based on the conditions provided, the result is simply an empty list with no errors.</remarks>
        /// <param name="containerIdList">service parameter: containerIdList</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;Container2024DrillUpDrillDownResultModel&gt;&gt;.Clsss may be a child of Container2024DrillUpDrillDownResultModel.</returns>
        public virtual PelmeviaResult<List<MobileAsset.DTO.Container20.Container2024DrillUpDrillDownResultModel>> Container2024ExpandContainerTagAllChildrenAndDescendants(List<int> containerIdList)
        {
            return AsyncPump.Run(() => this.Container2024ExpandContainerTagAllChildrenAndDescendantsAsync(containerIdList));
        }

		
		/// <summary>
        /// Expand All Lines to Entire Tree for Mobile Inquiry
        /// </summary>
        /// <remarks>Invalid container tags simply do not return results. If there are no containers found based on the conditions provided, the result is simply an empty list with no errors.</remarks>
        /// <param name="containerTags">service parameter: containerTags</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of Container2024DrillUpDrillDownResultModel.</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> Container2024ExpandAllChildrenAndDescendantsAsyncAs<TT>(List<string> containerTags)
            where TT : MobileAsset.DTO.Container20.Container2024DrillUpDrillDownResultModel
        {
            // Posts container tags (strings) to the tag-based all-sub-levels route. The id-based
            // full expansion is Container2024ExpandContainerTagAllChildrenAndDescendants, which
            // takes ints.
            var result = await this.DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/container/expand-by-container-tag-children-all-sub-levels", containerTags), nameof(Container2024ExpandAllChildrenAndDescendantsAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Expand All Lines to Entire Tree for Mobile Inquiry
        /// </summary>
        /// <remarks>Invalid container tags simply do not return results. If there are no containers found based on the conditions provided, the result is simply an empty list with no errors.</remarks>
        /// <param name="containerTags">service parameter: containerTags</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of Container2024DrillUpDrillDownResultModel.</returns>
        public virtual PelmeviaResult<List<TT>> Container2024ExpandAllChildrenAndDescendantsAs<TT>(List<string> containerTags)
            where TT : MobileAsset.DTO.Container20.Container2024DrillUpDrillDownResultModel
        {
            return AsyncPump.Run(() => this.Container2024ExpandAllChildrenAndDescendantsAsyncAs<TT>(containerTags));
        }

        /// <summary>
        /// Expand All Lines to Entire Tree for Mobile Inquiry
        /// </summary>
        /// <remarks>Invalid container tags simply do not return results. If there are no containers found based on the conditions provided, the result is simply an empty list with no errors.</remarks>
        /// <param name="containerTags">service parameter: containerTags</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;Container2024DrillUpDrillDownResultModel&gt;&gt;.Clsss may be a child of Container2024DrillUpDrillDownResultModel.</returns>
        public virtual async Task<PelmeviaResult<List<MobileAsset.DTO.Container20.Container2024DrillUpDrillDownResultModel>>> Container2024ExpandAllChildrenAndDescendantsAsync(List<string> containerTags)
        {
            // Tag-based full expansion, decoded into the base drill model.
            var result = await this.DecodePelmeviaResult<List<MobileAsset.DTO.Container20.Container2024DrillUpDrillDownResultModel>>(Client.PostAsync("api/ic/container/expand-by-container-tag-children-all-sub-levels", containerTags), nameof(Container2024ExpandAllChildrenAndDescendantsAsync));
            return result;
        }

        /// <summary>
        /// Expand All Lines to Entire Tree for Mobile Inquiry
        /// </summary>
        /// <remarks>Invalid container tags simply do not return results. If there are no containers found based on the conditions provided, the result is simply an empty list with no errors.</remarks>
        /// <param name="containerTags">service parameter: containerTags</param>
        /// <returns>Web service return type: List&lt;Container2024DrillUpDrillDownResultModel&gt;.Class may be a child of Container2024DrillUpDrillDownResultModel.</returns>
        public virtual async Task<HttpResponseMessage> RawContainer2024ExpandAllChildrenAndDescendantsAsync(List<string> containerTags)
        {
            // Raw POST of tags to the tag-based all-sub-levels route.
            var result = await Client.PostAsync("api/ic/container/expand-by-container-tag-children-all-sub-levels", containerTags);
            return result;
        }
        
        /// <summary>
        /// Expand All Lines to Entire Tree for Mobile Inquiry
        /// </summary>
        /// <remarks>Invalid container tags simply do not return results. If there are no containers found based on the conditions provided, the result is simply an empty list with no errors.</remarks>
        /// <param name="containerTags">service parameter: containerTags</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;Container2024DrillUpDrillDownResultModel&gt;&gt;.Clsss may be a child of Container2024DrillUpDrillDownResultModel.</returns>
        public virtual PelmeviaResult<List<MobileAsset.DTO.Container20.Container2024DrillUpDrillDownResultModel>> Container2024ExpandAllChildrenAndDescendants(List<string> containerTags)
        {
            return AsyncPump.Run(() => this.Container2024ExpandAllChildrenAndDescendantsAsync(containerTags));
        }

		
		/// <summary>
        /// Creates an item container (Asynchronous)
        /// </summary>
        /// <remarks>Creates a container </remarks>
        /// <param name="data">service parameter: data</param>
        /// <returns>Web service return type: PelmeviaResult&lt;TT&gt;.Clsss may be a child of ItemContainerModel.</returns>
        public virtual async Task<PelmeviaResult<TT>> CreateItemAsyncAs<TT>(MobileAsset.DTO.IC.ItemContainerModel data)
            where TT : MobileAsset.DTO.IC.ItemContainerModel
        {
            //for each date we need to convert
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
               // The payload is rewritten only when TimeZoneInfoId.IsNull reports a time-zone
               // difference; otherwise it goes out as the caller built it. The caller's model is
               // modified in place, so sending the same instance a second time passes
               // already-rewritten values through In again.
               data = this.In(data);
            }
            
            // The request task is handed unawaited to DecodePelmeviaResult, which produces the
            // typed result. The returned container is not passed back through In, so its dates are
            // as the server sent them.
            var result = await this.DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/container", data), nameof(CreateItemAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Creates an item container (Asynchronous)
        /// </summary>
        /// <remarks>Creates a container </remarks>
        /// <param name="data">service parameter: data</param>
        /// <returns>Web service return type: PelmeviaResult&lt;TT&gt;.Clsss may be a child of ItemContainerModel.</returns>
        public virtual PelmeviaResult<TT> CreateItemAs<TT>(MobileAsset.DTO.IC.ItemContainerModel data)
            where TT : MobileAsset.DTO.IC.ItemContainerModel
        {
            // Blocking wrapper. The date rewrite sits inside CreateItemAsyncAs, so this path
            // rewrites dates too.
            return AsyncPump.Run(() => this.CreateItemAsyncAs<TT>(data));
        }

        /// <summary>
        /// Creates an item container (Asynchronous)
        /// </summary>
        /// <remarks>Creates a container </remarks>
        /// <param name="data">service parameter: data</param>
        /// <returns>Web service return type: PelmeviaResult&lt;ItemContainerModel&gt;.</returns>
        public virtual async Task<PelmeviaResult<MobileAsset.DTO.IC.ItemContainerModel>> CreateItemAsync(MobileAsset.DTO.IC.ItemContainerModel data)
        {
            //for each date we need to convert
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
               // Same rule as the typed variant: the payload is rewritten only when a time-zone
               // difference is present, and the caller's own object is modified.
               data = this.In(data);
            }
            
            // The container in the result is not run back through In, so its dates are exactly as
            // decoded.
            var result = await this.DecodePelmeviaResult<MobileAsset.DTO.IC.ItemContainerModel>(Client.PostAsync("api/ic/container", data), nameof(CreateItemAsync));
            return result;
        }

        /// <summary>
        /// Creates an item container (Asynchronous)
        /// </summary>
        /// <remarks>Creates a container </remarks>
        /// <param name="data">service parameter: data</param>
        /// <returns>Web service return type: Class&lt;T2&gt;.Clsss may be a child of ItemContainerModel.</returns>
        public virtual async Task<HttpResponseMessage> RawCreateItemAsync(MobileAsset.DTO.IC.ItemContainerModel data)
        {
            //for each date we need to convert
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
               // The raw variant also rewrites dates before posting, so its body matches what the
               // decoded variants send. Only the response handling differs.
               data = this.In(data);
            }
            
            // The response is returned undecoded and without a status check. The caller owns the
            // HttpResponseMessage and is responsible for disposing it.
            var result = await Client.PostAsync("api/ic/container", data);
            return result;
        }
        
        /// <summary>
        /// Creates an item container (Asynchronous)
        /// </summary>
        /// <remarks>Creates a container </remarks>
        /// <param name="data">service parameter: data</param>
        /// <returns>Web service return type: PelmeviaResult&lt;ItemContainerModel&gt;.</returns>
        public virtual PelmeviaResult<MobileAsset.DTO.IC.ItemContainerModel> CreateItem(MobileAsset.DTO.IC.ItemContainerModel data)
        {
            // Blocking wrapper over CreateItemAsync. It inherits the same in-place rewrite of the
            // caller's model.
            return AsyncPump.Run(() => this.CreateItemAsync(data));
        }

		
		/// <summary>
        /// Gets Assets Information (Asynchronous)
        /// </summary>
        /// <remarks>Gets properties of an asset based on the asset ID</remarks>
        /// <param name="id">service parameter: id</param>
        /// <returns>Web service return type: PelmeviaResult&lt;TT&gt;.Clsss may be a child of ItemContainerModel.</returns>
        public virtual async Task<PelmeviaResult<TT>> GetItemAsyncAs<TT>(int id)
            where TT : MobileAsset.DTO.IC.ItemContainerModel
        {
            // Example: id 42 gives "api/ic/container/42". Any int, including zero or a negative
            // value, is sent as formatted with no client-side check.
            var result = await this.DecodePelmeviaResult<TT>(Client.GetAsync("api/ic/container/" + id), nameof(GetItemAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Gets Assets Information (Asynchronous)
        /// </summary>
        /// <remarks>Gets properties of an asset based on the asset ID</remarks>
        /// <param name="id">service parameter: id</param>
        /// <returns>Web service return type: PelmeviaResult&lt;TT&gt;.Clsss may be a child of ItemContainerModel.</returns>
        public virtual PelmeviaResult<TT> GetItemAs<TT>(int id)
            where TT : MobileAsset.DTO.IC.ItemContainerModel
        {
            return AsyncPump.Run(() => this.GetItemAsyncAs<TT>(id));
        }

        /// <summary>
        /// Gets Assets Information (Asynchronous)
        /// </summary>
        /// <remarks>Gets properties of an asset based on the asset ID</remarks>
        /// <param name="id">service parameter: id</param>
        /// <returns>Web service return type: PelmeviaResult&lt;ItemContainerModel&gt;.</returns>
        public virtual async Task<PelmeviaResult<MobileAsset.DTO.IC.ItemContainerModel>> GetItemAsync(int id)
        {
            // Same path form as the typed get, decoded into the base ItemContainerModel.
            var result = await this.DecodePelmeviaResult<MobileAsset.DTO.IC.ItemContainerModel>(Client.GetAsync("api/ic/container/" + id), nameof(GetItemAsync));
            return result;
        }

        /// <summary>
        /// Gets Assets Information (Asynchronous)
        /// </summary>
        /// <remarks>Gets properties of an asset based on the asset ID</remarks>
        /// <param name="id">service parameter: id</param>
        /// <returns>Web service return type: Class&lt;T2&gt;.Clsss may be a child of ItemContainerModel.</returns>
        public virtual async Task<HttpResponseMessage> RawGetItemAsync(int id)
        {
            // Undecoded GET response, owned by the caller.
            var result = await Client.GetAsync("api/ic/container/" + id);
            return result;
        }
        
        /// <summary>
        /// Gets Assets Information (Asynchronous)
        /// </summary>
        /// <remarks>Gets properties of an asset based on the asset ID</remarks>
        /// <param name="id">service parameter: id</param>
        /// <returns>Web service return type: PelmeviaResult&lt;ItemContainerModel&gt;.</returns>
        public virtual PelmeviaResult<MobileAsset.DTO.IC.ItemContainerModel> GetItem(int id)
        {
            return AsyncPump.Run(() => this.GetItemAsync(id));
        }

		
		/// <summary>
        /// Soft Deletes an item container (Asynchronous)
        /// </summary>
        /// <remarks>Removes a container and any children containers and items therefrom </remarks>
        /// <param name="itemIds">service parameter: itemIds</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of WtResult.</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> DeleteItemAsyncAs<TT>(int[] itemIds)
            where TT : WtResult
        {
            // Builds one itemIds pair per id, joined by '&': {3, 7} gives
            // "api/ic/container?itemIds=3&itemIds=7". An empty array leaves "api/ic/container?"
            // with no parameters. A null array throws ArgumentNullException from Select before any
            // request goes out. Duplicate ids are repeated exactly as given.
            var result = await this.DecodePelmeviaResult<List<TT>>(Client.DeleteAsync("api/ic/container?" + string.Join("&", itemIds.Select(id => string.Format("itemIds={0}", id)).ToArray()) + ""), nameof(DeleteItemAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Soft Deletes an item container (Asynchronous)
        /// </summary>
        /// <remarks>Removes a container and any children containers and items therefrom </remarks>
        /// <param name="itemIds">service parameter: itemIds</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of WtResult.</returns>
        public virtual PelmeviaResult<List<TT>> DeleteItemAs<TT>(int[] itemIds)
            where TT : WtResult
        {
            return AsyncPump.Run(() => this.DeleteItemAsyncAs<TT>(itemIds));
        }

        /// <summary>
        /// Soft Deletes an item container (Asynchronous)
        /// </summary>
        /// <remarks>Removes a container and any children containers and items therefrom </remarks>
        /// <param name="itemIds">service parameter: itemIds</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;WtResult&gt;&gt;.Clsss may be a child of WtResult.</returns>
        public virtual async Task<PelmeviaResult<List<WtResult>>> DeleteItemAsync(int[] itemIds)
        {
            // Same query building as the typed delete: {3, 7} gives
            // "api/ic/container?itemIds=3&itemIds=7", and an empty array sends no parameters.
            var result = await this.DecodePelmeviaResult<List<WtResult>>(Client.DeleteAsync("api/ic/container?" + string.Join("&", itemIds.Select(id => string.Format("itemIds={0}", id)).ToArray()) + ""), nameof(DeleteItemAsync));
            return result;
        }

        /// <summary>
        /// Soft Deletes an item container (Asynchronous)
        /// </summary>
        /// <remarks>Removes a container and any children containers and items therefrom </remarks>
        /// <param name="itemIds">service parameter: itemIds</param>
        /// <returns>Web service return type: List&lt;WtResult&gt;.Class may be a child of WtResult.</returns>
        public virtual async Task<HttpResponseMessage> RawDeleteItemAsync(int[] itemIds)
        {
            // Same URL as the decoded deletes. The response comes back undecoded, so any WtResult
            // list must be read by the caller.
            var result = await Client.DeleteAsync("api/ic/container?" + string.Join("&", itemIds.Select(id => string.Format("itemIds={0}", id)).ToArray()) + "");
            return result;
        }
        
        /// <summary>
        /// Soft Deletes an item container (Asynchronous)
        /// </summary>
        /// <remarks>Removes a container and any children containers and items therefrom </remarks>
        /// <param name="itemIds">service parameter: itemIds</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;WtResult&gt;&gt;.Clsss may be a child of WtResult.</returns>
        public virtual PelmeviaResult<List<WtResult>> DeleteItem(int[] itemIds)
        {
            return AsyncPump.Run(() => this.DeleteItemAsync(itemIds));
        }

		
		/// <summary>
        /// Updates item container (Asynchronous)
        /// </summary>
        /// <remarks>Updates a container</remarks>
        /// <param name="data">service parameter: data</param>
        /// <returns>Web service return type: PelmeviaResult&lt;TT&gt;.Clsss may be a child of ItemContainerModel.</returns>
        public virtual async Task<PelmeviaResult<TT>> UpdateItemAsyncAs<TT>(MobileAsset.DTO.IC.ItemContainerModel data)
            where TT : MobileAsset.DTO.IC.ItemContainerModel
        {
            //for each date we need to convert
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
               // Update applies the same guarded, in-place rewrite as create, so an instance
               // reused after a create has its dates processed again.
               data = this.In(data);
            }
            
            // Update uses PUT on the same route that create POSTs to, "api/ic/container".
            var result = await this.DecodePelmeviaResult<TT>(Client.PutAsync("api/ic/container", data), nameof(UpdateItemAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Updates item container (Asynchronous)
        /// </summary>
        /// <remarks>Updates a container</remarks>
        /// <param name="data">service parameter: data</param>
        /// <returns>Web service return type: PelmeviaResult&lt;TT&gt;.Clsss may be a child of ItemContainerModel.</returns>
        public virtual PelmeviaResult<TT> UpdateItemAs<TT>(MobileAsset.DTO.IC.ItemContainerModel data)
            where TT : MobileAsset.DTO.IC.ItemContainerModel
        {
            // Blocking wrapper. The rewrite happens inside the async variant it waits on.
            return AsyncPump.Run(() => this.UpdateItemAsyncAs<TT>(data));
        }

        /// <summary>
        /// Updates item container (Asynchronous)
        /// </summary>
        /// <remarks>Updates a container</remarks>
        /// <param name="data">service parameter: data</param>
        /// <returns>Web service return type: PelmeviaResult&lt;ItemContainerModel&gt;.</returns>
        public virtual async Task<PelmeviaResult<MobileAsset.DTO.IC.ItemContainerModel>> UpdateItemAsync(MobileAsset.DTO.IC.ItemContainerModel data)
        {
            //for each date we need to convert
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
               // Guarded rewrite as in the typed update. The caller's model carries the adjusted
               // dates afterwards.
               data = this.In(data);
            }
            
            // The decoded container is returned as received, with no reverse pass through In.
            var result = await this.DecodePelmeviaResult<MobileAsset.DTO.IC.ItemContainerModel>(Client.PutAsync("api/ic/container", data), nameof(UpdateItemAsync));
            return result;
        }

        /// <summary>
        /// Updates item container (Asynchronous)
        /// </summary>
        /// <remarks>Updates a container</remarks>
        /// <param name="data">service parameter: data</param>
        /// <returns>Web service return type: Class&lt;T2&gt;.Clsss may be a child of ItemContainerModel.</returns>
        public virtual async Task<HttpResponseMessage> RawUpdateItemAsync(MobileAsset.DTO.IC.ItemContainerModel data)
        {
            //for each date we need to convert
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
               // The raw update still rewrites dates first, so the PUT body matches the decoded
               // variants.
               data = this.In(data);
            }
            
            // The undecoded response goes back to the caller, who disposes it.
            var result = await Client.PutAsync("api/ic/container", data);
            return result;
        }
        
        /// <summary>
        /// Updates item container (Asynchronous)
        /// </summary>
        /// <remarks>Updates a container</remarks>
        /// <param name="data">service parameter: data</param>
        /// <returns>Web service return type: PelmeviaResult&lt;ItemContainerModel&gt;.</returns>
        public virtual PelmeviaResult<MobileAsset.DTO.IC.ItemContainerModel> UpdateItem(MobileAsset.DTO.IC.ItemContainerModel data)
        {
            // Blocking wrapper over UpdateItemAsync.
            return AsyncPump.Run(() => this.UpdateItemAsync(data));
        }

		
		/// <summary>
        /// Soft Deletes an item container (Asynchronous)
        /// </summary>
        /// <remarks>Removes a container and any children containers and items therefrom </remarks>
        /// <param name="itemId">service parameter: itemId</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of WtResult.</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> DeleteSingleItemAsyncAs<TT>(int itemId)
            where TT : WtResult
        {
            // The single-id delete puts the id in the path, giving "api/ic/container/15" for 15.
            // The multi-id delete uses repeated itemIds query pairs, and both decode to a list of
            // WtResult.
            var result = await this.DecodePelmeviaResult<List<TT>>(Client.DeleteAsync("api/ic/container/" + itemId), nameof(DeleteSingleItemAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Soft Deletes an item container (Asynchronous)
        /// </summary>
        /// <remarks>Removes a container and any children containers and items therefrom </remarks>
        /// <param name="itemId">service parameter: itemId</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of WtResult.</returns>
        public virtual PelmeviaResult<List<TT>> DeleteSingleItemAs<TT>(int itemId)
            where TT : WtResult
        {
            return AsyncPump.Run(() => this.DeleteSingleItemAsyncAs<TT>(itemId));
        }

        /// <summary>
        /// Soft Deletes an item container (Asynchronous)
        /// </summary>
        /// <remarks>Removes a container and any children containers and items therefrom </remarks>
        /// <param name="itemId">service parameter: itemId</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;WtResult&gt;&gt;.Clsss may be a child of WtResult.</returns>
        public virtual async Task<PelmeviaResult<List<WtResult>>> DeleteSingleItemAsync(int itemId)
        {
            // Example: itemId 15 gives "api/ic/container/15". The result is still a list, even for
            // one id.
            var result = await this.DecodePelmeviaResult<List<WtResult>>(Client.DeleteAsync("api/ic/container/" + itemId), nameof(DeleteSingleItemAsync));
            return result;
        }

        /// <summary>
        /// Soft Deletes an item container (Asynchronous)
        /// </summary>
        /// <remarks>Removes a container and any children containers and items therefrom </remarks>
        /// <param name="itemId">service parameter: itemId</param>
        /// <returns>Web service return type: List&lt;WtResult&gt;.Class may be a child of WtResult.</returns>
        public virtual async Task<HttpResponseMessage> RawDeleteSingleItemAsync(int itemId)
        {
            // The undecoded response for the path-based delete goes to the caller, who disposes
            // it.
            var result = await Client.DeleteAsync("api/ic/container/" + itemId);
            return result;
        }
        
        /// <summary>
        /// Soft Deletes an item container (Asynchronous)
        /// </summary>
        /// <remarks>Removes a container and any children containers and items therefrom </remarks>
        /// <param name="itemId">service parameter: itemId</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;WtResult&gt;&gt;.Clsss may be a child of WtResult.</returns>
        public virtual PelmeviaResult<List<WtResult>> DeleteSingleItem(int itemId)
        {
            return AsyncPump.Run(() => this.DeleteSingleItemAsync(itemId));
        }

		
		/// <summary>
        /// Track a Container (Asynchronous)
        /// </summary>
        /// <remarks>Yanks a container from a mobile app to my data structure.  This container may or may not be a new container.  This method will update the container.  Then it will create a set of 'track' transactions attaching the tagged container to its parent hierarchy.  The parent hierarchy must all exist otherwise an error is returned and no tracking occurs.  </remarks>
        /// <param name="request">service parameter: request</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of ItemContainerConversionResponseModel.</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> TrackContainerAsyncAs<TT>(MobileAsset.DTO.Transactions.ItemContainerConversionRequestModel request)
            where TT : MobileAsset.DTO.Transactions.ItemContainerConversionResponseModel
        {
            //for each date we need to convert
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
               // The track request's location and transaction date are rewritten only when a
               // time-zone difference is present. The request object itself is changed.
               request = this.In(request);
            }
            
            // Track decodes a list of TT for one request.
            var result = await this.DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/container/track", request), nameof(TrackContainerAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Track a Container (Asynchronous)
        /// </summary>
        /// <remarks>Yanks a container from a mobile app to my data structure.  This container may or may not be a new container.  This method will update the container.  Then it will create a set of 'track' transactions attaching the tagged container to its parent hierarchy.  The parent hierarchy must all exist otherwise an error is returned and no tracking occurs.  </remarks>
        /// <param name="request">service parameter: request</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of ItemContainerConversionResponseModel.</returns>
        public virtual PelmeviaResult<List<TT>> TrackContainerAs<TT>(MobileAsset.DTO.Transactions.ItemContainerConversionRequestModel request)
            where TT : MobileAsset.DTO.Transactions.ItemContainerConversionResponseModel
        {
            return AsyncPump.Run(() => this.TrackContainerAsyncAs<TT>(request));
        }

        /// <summary>
        /// Track a Container (Asynchronous)
        /// </summary>
        /// <remarks>Yanks a container from a mobile app to my data structure.  This container may or may not be a new container.  This method will update the container.  Then it will create a set of 'track' transactions attaching the tagged container to its parent hierarchy.  The parent hierarchy must all exist otherwise an error is returned and no tracking occurs.  </remarks>
        /// <param name="request">service parameter: request</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;ItemContainerConversionResponseModel&gt;&gt;.Clsss may be a child of ItemContainerConversionResponseModel.</returns>
        public virtual async Task<PelmeviaResult<List<MobileAsset.DTO.Transactions.ItemContainerConversionResponseModel>>> TrackContainerAsync(MobileAsset.DTO.Transactions.ItemContainerConversionRequestModel request)
        {
            //for each date we need to convert
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
               // Same guarded rewrite as the typed track call.
               request = this.In(request);
            }
            
            // Decodes a list of conversion responses for the single request posted.
            var result = await this.DecodePelmeviaResult<List<MobileAsset.DTO.Transactions.ItemContainerConversionResponseModel>>(Client.PostAsync("api/ic/container/track", request), nameof(TrackContainerAsync));
            return result;
        }

        /// <summary>
        /// Track a Container (Asynchronous)
        /// </summary>
        /// <remarks>Yanks a container from a mobile app to my data structure.  This container may or may not be a new container.  This method will update the container.  Then it will create a set of 'track' transactions attaching the tagged container to its parent hierarchy.  The parent hierarchy must all exist otherwise an error is returned and no tracking occurs.  </remarks>
        /// <param name="request">service parameter: request</param>
        /// <returns>Web service return type: List&lt;ItemContainerConversionResponseModel&gt;.Class may be a child of ItemContainerConversionResponseModel.</returns>
        public virtual async Task<HttpResponseMessage> RawTrackContainerAsync(MobileAsset.DTO.Transactions.ItemContainerConversionRequestModel request)
        {
            //for each date we need to convert
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
               // The raw track rewrites dates before posting, like the decoded variants.
               request = this.In(request);
            }
            
            // The response comes back undecoded and unchecked, and the caller disposes it.
            var result = await Client.PostAsync("api/ic/container/track", request);
            return result;
        }
        
        /// <summary>
        /// Track a Container (Asynchronous)
        /// </summary>
        /// <remarks>Yanks a container from a mobile app to my data structure.  This container may or may not be a new container.  This method will update the container.  Then it will create a set of 'track' transactions attaching the tagged container to its parent hierarchy.  The parent hierarchy must all exist otherwise an error is returned and no tracking occurs.  </remarks>
        /// <param name="request">service parameter: request</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;ItemContainerConversionResponseModel&gt;&gt;.Clsss may be a child of ItemContainerConversionResponseModel.</returns>
        public virtual PelmeviaResult<List<MobileAsset.DTO.Transactions.ItemContainerConversionResponseModel>> TrackContainer(MobileAsset.DTO.Transactions.ItemContainerConversionRequestModel request)
        {
            return AsyncPump.Run(() => this.TrackContainerAsync(request));
        }

		
		/// <summary>
        /// Add And Track a Container (Asynchronous)
        /// </summary>
        /// <remarks>Creates a container ad-hoc without a matching global asset or item, assumes hardcoded global item master 'Unrecognized SKU' will be used to link item in the database.  </remarks>
        /// <param name="request">service parameter: request</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of ItemContainerConversionResponseModel.</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> AddAndTrackContainerAsyncAs<TT>(MobileAsset.DTO.IC.AddAndTrackTransactionRequestModel request)
            where TT : MobileAsset.DTO.Transactions.ItemContainerConversionResponseModel
        {
            //for each date we need to convert
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
               // Add-and-track uses its own overload, so the acquired date is rewritten as well as
               // the transaction date and location.
               request = this.In(request);
            }
            
            // Posts to "addtrack", separate from the plain "track" route.
            var result = await this.DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/container/addtrack", request), nameof(AddAndTrackContainerAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Add And Track a Container (Asynchronous)
        /// </summary>
        /// <remarks>Creates a container ad-hoc without a matching global asset or item, assumes hardcoded global item master 'Unrecognized SKU' will be used to link item in the database.  </remarks>
        /// <param name="request">service parameter: request</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of ItemContainerConversionResponseModel.</returns>
        public virtual PelmeviaResult<List<TT>> AddAndTrackContainerAs<TT>(MobileAsset.DTO.IC.AddAndTrackTransactionRequestModel request)
            where TT : MobileAsset.DTO.Transactions.ItemContainerConversionResponseModel
        {
            return AsyncPump.Run(() => this.AddAndTrackContainerAsyncAs<TT>(request));
        }

        /// <summary>
        /// Add And Track a Container (Asynchronous)
        /// </summary>
        /// <remarks>Creates a container ad-hoc without a matching global asset or item, assumes hardcoded global item master 'Unrecognized SKU' will be used to link item in the database.  </remarks>
        /// <param name="request">service parameter: request</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;ItemContainerConversionResponseModel&gt;&gt;.Clsss may be a child of ItemContainerConversionResponseModel.</returns>
        public virtual async Task<PelmeviaResult<List<MobileAsset.DTO.Transactions.ItemContainerConversionResponseModel>>> AddAndTrackContainerAsync(MobileAsset.DTO.IC.AddAndTrackTransactionRequestModel request)
        {
            //for each date we need to convert
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
               // Same guarded three-field rewrite as the typed add-and-track call.
               request = this.In(request);
            }
            
            var result = await this.DecodePelmeviaResult<List<MobileAsset.DTO.Transactions.ItemContainerConversionResponseModel>>(Client.PostAsync("api/ic/container/addtrack", request), nameof(AddAndTrackContainerAsync));
            return result;
        }

        /// <summary>
        /// Add And Track a Container (Asynchronous)
        /// </summary>
        /// <remarks>Creates a container ad-hoc without a matching global asset or item, assumes hardcoded global item master 'Unrecognized SKU' will be used to link item in the database.  </remarks>
        /// <param name="request">service parameter: request</param>
        /// <returns>Web service return type: List&lt;ItemContainerConversionResponseModel&gt;.Class may be a child of ItemContainerConversionResponseModel.</returns>
        public virtual async Task<HttpResponseMessage> RawAddAndTrackContainerAsync(MobileAsset.DTO.IC.AddAndTrackTransactionRequestModel request)
        {
            //for each date we need to convert
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
               // The raw add-and-track still rewrites the three dates before posting.
               request = this.In(request);
            }
            
            // Undecoded response, owned by the caller.
            var result = await Client.PostAsync("api/ic/container/addtrack", request);
            return result;
        }
        
        /// <summary>
        /// Add And Track a Container (Asynchronous)
        /// </summary>
        /// <remarks>Creates a container ad-hoc without a matching global asset or item, assumes hardcoded global item master 'Unrecognized SKU' will be used to link item in the database.  </remarks>
        /// <param name="request">service parameter: request</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;ItemContainerConversionResponseModel&gt;&gt;.Clsss may be a child of ItemContainerConversionResponseModel.</returns>
        public virtual PelmeviaResult<List<MobileAsset.DTO.Transactions.ItemContainerConversionResponseModel>> AddAndTrackContainer(MobileAsset.DTO.IC.AddAndTrackTransactionRequestModel request)
        {
            return AsyncPump.Run(() => this.AddAndTrackContainerAsync(request));
        }

		
		/// <summary>
        /// Untrack a Container (Asynchronous)
        /// </summary>
        /// <remarks>Removes a container from a mobile app to my data structure.  This method will update the container's current location to that of its root container.  Then it will remove the 'track' transactions attaching the tagged container to its parent hierarchy.  The parent hierarchy must all exist otherwise an error is returned and no tracking occurs.  </remarks>
        /// <param name="request">service parameter: request</param>
        /// <returns>Web service return type: PelmeviaResult&lt;TT&gt;.Clsss may be a child of ItemContainerConversionResponseModel.</returns>
        public virtual async Task<PelmeviaResult<TT>> UntrackContainerAsyncAs<TT>(MobileAsset.DTO.Transactions.ItemContainerConversionRequestModel request)
            where TT : MobileAsset.DTO.Transactions.ItemContainerConversionResponseModel
        {
            //for each date we need to convert
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
               // Untrack takes the same request type as track, so the same two fields are
               // rewritten.
               request = this.In(request);
            }
            
            // Untrack decodes a single TT, while track and add-and-track decode a list of TT.
            var result = await this.DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/container/untrack", request), nameof(UntrackContainerAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Untrack a Container (Asynchronous)
        /// </summary>
        /// <remarks>Removes a container from a mobile app to my data structure.  This method will update the container's current location to that of its root container.  Then it will remove the 'track' transactions attaching the tagged container to its parent hierarchy.  The parent hierarchy must all exist otherwise an error is returned and no tracking occurs.  </remarks>
        /// <param name="request">service parameter: request</param>
        /// <returns>Web service return type: PelmeviaResult&lt;TT&gt;.Clsss may be a child of ItemContainerConversionResponseModel.</returns>
        public virtual PelmeviaResult<TT> UntrackContainerAs<TT>(MobileAsset.DTO.Transactions.ItemContainerConversionRequestModel request)
            where TT : MobileAsset.DTO.Transactions.ItemContainerConversionResponseModel
        {
            return AsyncPump.Run(() => this.UntrackContainerAsyncAs<TT>(request));
        }

        /// <summary>
        /// Untrack a Container (Asynchronous)
        /// </summary>
        /// <remarks>Removes a container from a mobile app to my data structure.  This method will update the container's current location to that of its root container.  Then it will remove the 'track' transactions attaching the tagged container to its parent hierarchy.  The parent hierarchy must all exist otherwise an error is returned and no tracking occurs.  </remarks>
        /// <param name="request">service parameter: request</param>
        /// <returns>Web service return type: PelmeviaResult&lt;ItemContainerConversionResponseModel&gt;.Clsss may be a child of ItemContainerConversionResponseModel.</returns>
        public virtual async Task<PelmeviaResult<MobileAsset.DTO.Transactions.ItemContainerConversionResponseModel>> UntrackContainerAsync(MobileAsset.DTO.Transactions.ItemContainerConversionRequestModel request)
        {
            //for each date we need to convert
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
               // Guarded rewrite of the untrack request, in place.
               request = this.In(request);
            }
            
            // Decodes one conversion response, not a list.
            var result = await this.DecodePelmeviaResult<MobileAsset.DTO.Transactions.ItemContainerConversionResponseModel>(Client.PostAsync("api/ic/container/untrack", request), nameof(UntrackContainerAsync));
            return result;
        }

        /// <summary>
        /// Untrack a Container (Asynchronous)
        /// </summary>
        /// <remarks>Removes a container from a mobile app to my data structure.  This method will update the container's current location to that of its root container.  Then it will remove the 'track' transactions attaching the tagged container to its parent hierarchy.  The parent hierarchy must all exist otherwise an error is returned and no tracking occurs.  </remarks>
        /// <param name="request">service parameter: request</param>
        /// <returns>Web service return type: Class&lt;T2&gt;.Clsss may be a child of ItemContainerConversionResponseModel.</returns>
        public virtual async Task<HttpResponseMessage> RawUntrackContainerAsync(MobileAsset.DTO.Transactions.ItemContainerConversionRequestModel request)
        {
            //for each date we need to convert
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
               // The raw untrack rewrites dates before posting, like the decoded variants.
               request = this.In(request);
            }
            
            // Undecoded response, owned by the caller.
            var result = await Client.PostAsync("api/ic/container/untrack", request);
            return result;
        }
        
        /// <summary>
        /// Untrack a Container (Asynchronous)
        /// </summary>
        /// <remarks>Removes a container from a mobile app to my data structure.  This method will update the container's current location to that of its root container.  Then it will remove the 'track' transactions attaching the tagged container to its parent hierarchy.  The parent hierarchy must all exist otherwise an error is returned and no tracking occurs.  </remarks>
        /// <param name="request">service parameter: request</param>
        /// <returns>Web service return type: PelmeviaResult&lt;ItemContainerConversionResponseModel&gt;.Clsss may be a child of ItemContainerConversionResponseModel.</returns>
        public virtual PelmeviaResult<MobileAsset.DTO.Transactions.ItemContainerConversionResponseModel> UntrackContainer(MobileAsset.DTO.Transactions.ItemContainerConversionRequestModel request)
        {
            return AsyncPump.Run(() => this.UntrackContainerAsync(request));
        }

		
        /// <summary>
        /// Get item container (Asynchronous)
        /// </summary>
        /// <remarks>Returns item container contents sold by site</remarks>
        /// <param name="lpn">service parameter: lpn</param>
        /// <returns>Web service return type: PelmeviaResult&lt;TT&gt;.Clsss may be a child of ItemContainerModel.</returns>
        public virtual async Task<PelmeviaResult<TT>> GetItemsInContainerAsyncAs<TT>(string lpn)
            where TT : MobileAsset.DTO.IC.ItemContainerModel
        {
            // The lpn goes through Client.In before it is appended after "lpn=". What reaches the
            // URL is whatever Client.In returns.
            var result = await this.DecodePelmeviaResult<TT>(Client.GetAsync("api/ic/container/containercontents?lpn=" + Client.In("lpn", lpn)), nameof(GetItemsInContainerAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Get item container (Asynchronous)
        /// </summary>
        /// <remarks>Returns item container contents sold by site</remarks>
        /// <param name="lpn">service parameter: lpn</param>
        /// <returns>Web service return type: PelmeviaResult&lt;TT&gt;.Clsss may be a child of ItemContainerModel.</returns>
        public virtual PelmeviaResult<TT> GetItemsInContainerAs<TT>(string lpn)
            where TT : MobileAsset.DTO.IC.ItemContainerModel
        {
            return AsyncPump.Run(() => this.GetItemsInContainerAsyncAs<TT>(lpn));
        }

        /// <summary>
        /// Get item container (Asynchronous)
        /// </summary>
        /// <remarks>Returns item container contents sold by site</remarks>
        /// <param name="lpn">service parameter: lpn</param>
        /// <returns>Web service return type: PelmeviaResult&lt;ItemContainerModel&gt;.</returns>
        public virtual async Task<PelmeviaResult<MobileAsset.DTO.IC.ItemContainerModel>> GetItemsInContainerAsync(string lpn)
        {
            // Shares its name with the containerId overload. A string argument picks this one,
            // which hits "containercontents" and decodes one ItemContainerModel. An int picks the
            // "contents" endpoint, which decodes a list.
            var result = await this.DecodePelmeviaResult<MobileAsset.DTO.IC.ItemContainerModel>(Client.GetAsync("api/ic/container/containercontents?lpn=" + Client.In("lpn", lpn)), nameof(GetItemsInContainerAsync));
            return result;
        }

        /// <summary>
        /// Get item container (Asynchronous)
        /// </summary>
        /// <remarks>Returns item container contents sold by site</remarks>
        /// <param name="lpn">service parameter: lpn</param>
        /// <returns>Web service return type: Class&lt;T2&gt;.Clsss may be a child of ItemContainerModel.</returns>
        public virtual async Task<HttpResponseMessage> RawGetItemsInContainerAsync(string lpn)
        {
            // Same URL as the decoded variants, with the lpn passed through Client.In. The
            // response is returned undecoded.
            var result = await Client.GetAsync("api/ic/container/containercontents?lpn=" + Client.In("lpn", lpn));
            return result;
        }
        
        /// <summary>
        /// Get item container (Asynchronous)
        /// </summary>
        /// <remarks>Returns item container contents sold by site</remarks>
        /// <param name="lpn">service parameter: lpn</param>
        /// <returns>Web service return type: PelmeviaResult&lt;ItemContainerModel&gt;.</returns>
        public virtual PelmeviaResult<MobileAsset.DTO.IC.ItemContainerModel> GetItemsInContainer(string lpn)
        {
            return AsyncPump.Run(() => this.GetItemsInContainerAsync(lpn));
        }

		
		/// <summary>
        /// Get container contents by container id (Asynchronous)
        /// </summary>
        /// <remarks>Returns container contents by container id</remarks>
        /// <param name="containerId">service parameter: containerId</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of ItemContainerInventoryModel.</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetItemsInContainerAsyncAs<TT>(int containerId)
            where TT : MobileAsset.DTO.IC.ItemContainerInventoryModel
        {
            // Example: containerId 8 gives "api/ic/container/contents?containerId=8".
            var result = await this.DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/ic/container/contents?containerId=" + containerId), nameof(GetItemsInContainerAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Get container contents by container id (Asynchronous)
        /// </summary>
        /// <remarks>Returns container contents by container id</remarks>
        /// <param name="containerId">service parameter: containerId</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of ItemContainerInventoryModel.</returns>
        public virtual PelmeviaResult<List<TT>> GetItemsInContainerAs<TT>(int containerId)
            where TT : MobileAsset.DTO.IC.ItemContainerInventoryModel
        {
            return AsyncPump.Run(() => this.GetItemsInContainerAsyncAs<TT>(containerId));
        }

        /// <summary>
        /// Get container contents by container id (Asynchronous)
        /// </summary>
        /// <remarks>Returns container contents by container id</remarks>
        /// <param name="containerId">service parameter: containerId</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;ItemContainerInventoryModel&gt;&gt;.Clsss may be a child of ItemContainerInventoryModel.</returns>
        public virtual async Task<PelmeviaResult<List<MobileAsset.DTO.IC.ItemContainerInventoryModel>>> GetItemsInContainerAsync(int containerId)
        {
            // Decodes a list of inventory models, unlike the lpn overload, which decodes one
            // container.
            var result = await this.DecodePelmeviaResult<List<MobileAsset.DTO.IC.ItemContainerInventoryModel>>(Client.GetAsync("api/ic/container/contents?containerId=" + containerId), nameof(GetItemsInContainerAsync));
            return result;
        }

        /// <summary>
        /// Get container contents by container id (Asynchronous)
        /// </summary>
        /// <remarks>Returns container contents by container id</remarks>
        /// <param name="containerId">service parameter: containerId</param>
        /// <returns>Web service return type: List&lt;ItemContainerInventoryModel&gt;.Class may be a child of ItemContainerInventoryModel.</returns>
        public virtual async Task<HttpResponseMessage> RawGetItemsInContainerAsync(int containerId)
        {
            // Undecoded response for the id-based contents call.
            var result = await Client.GetAsync("api/ic/container/contents?containerId=" + containerId);
            return result;
        }
        
        /// <summary>
        /// Get container contents by container id (Asynchronous)
        /// </summary>
        /// <remarks>Returns container contents by container id</remarks>
        /// <param name="containerId">service parameter: containerId</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;ItemContainerInventoryModel&gt;&gt;.Clsss may be a child of ItemContainerInventoryModel.</returns>
        public virtual PelmeviaResult<List<MobileAsset.DTO.IC.ItemContainerInventoryModel>> GetItemsInContainer(int containerId)
        {
            return AsyncPump.Run(() => this.GetItemsInContainerAsync(containerId));
        }

		
        
        /// <summary>
        /// Get container contents by container lpn checked out to user supplied id and solve for asset type
        /// </summary>
        /// <remarks>Returns container contents by container id</remarks>
        /// <param name="request">service parameter: request</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of ItemContainerInventoryModel.</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetItemsInContainerCheckedOutToAsyncAs<TT>(MobileAsset.DTO.IC.ItemContainerCheckedOutToRequestModel request)
            where TT : MobileAsset.DTO.IC.ItemContainerInventoryModel
        {
            // Posts the request to "contents/checkin". The checked-out-to criteria travel in the
            // body, not in the URL.
            var result = await this.DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/container/contents/checkin", request), nameof(GetItemsInContainerCheckedOutToAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Get container contents by container lpn checked out to user supplied id and solve for asset type
        /// </summary>
        /// <remarks>Returns container contents by container id</remarks>
        /// <param name="request">service parameter: request</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of ItemContainerInventoryModel.</returns>
        public virtual PelmeviaResult<List<TT>> GetItemsInContainerCheckedOutToAs<TT>(MobileAsset.DTO.IC.ItemContainerCheckedOutToRequestModel request)
            where TT : MobileAsset.DTO.IC.ItemContainerInventoryModel
        {
            return AsyncPump.Run(() => this.GetItemsInContainerCheckedOutToAsyncAs<TT>(request));
        }

        /// <summary>
        /// Get container contents by container lpn checked out to user supplied id and solve for asset type
        /// </summary>
        /// <remarks>Returns container contents by container id</remarks>
        /// <param name="request">service parameter: request</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;ItemContainerInventoryModel&gt;&gt;.Clsss may be a child of ItemContainerInventoryModel.</returns>
        public virtual async Task<PelmeviaResult<List<MobileAsset.DTO.IC.ItemContainerInventoryModel>>> GetItemsInContainerCheckedOutToAsync(MobileAsset.DTO.IC.ItemContainerCheckedOutToRequestModel request)
        {
            // Posts the request body to the same "contents/checkin" route as the typed variant.
            var result = await this.DecodePelmeviaResult<List<MobileAsset.DTO.IC.ItemContainerInventoryModel>>(Client.PostAsync("api/ic/container/contents/checkin", request), nameof(GetItemsInContainerCheckedOutToAsync));
            return result;
        }

        /// <summary>
        /// Get container contents by container lpn checked out to user supplied id and solve for asset type
        /// </summary>
        /// <remarks>Returns container contents by container id</remarks>
        /// <param name="request">service parameter: request</param>
        /// <returns>Web service return type: List&lt;ItemContainerInventoryModel&gt;.Class may be a child of ItemContainerInventoryModel.</returns>
        public virtual async Task<HttpResponseMessage> RawGetItemsInContainerCheckedOutToAsync(MobileAsset.DTO.IC.ItemContainerCheckedOutToRequestModel request)
        {
            // Raw POST to "contents/checkin", with the response owned by the caller.
            var result = await Client.PostAsync("api/ic/container/contents/checkin", request);
            return result;
        }
        
        /// <summary>
        /// Get container contents by container lpn checked out to user supplied id and solve for asset type
        /// </summary>
        /// <remarks>Returns container contents by container id</remarks>
        /// <param name="request">service parameter: request</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;ItemContainerInventoryModel&gt;&gt;.Clsss may be a child of ItemContainerInventoryModel.</returns>
        public virtual PelmeviaResult<List<MobileAsset.DTO.IC.ItemContainerInventoryModel>> GetItemsInContainerCheckedOutTo(MobileAsset.DTO.IC.ItemContainerCheckedOutToRequestModel request)
        {
            return AsyncPump.Run(() => this.GetItemsInContainerCheckedOutToAsync(request));
        }

		
		/// <summary>
        /// Returns a list of search results for childremn within a container that matches the container id provided with 1 level of children (Asynchronous)
        /// </summary>
        /// <remarks>Returns a search results list that contains childremn within a container</remarks>
        /// <param name="containerId">service parameter: containerId</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of ItemListModel.</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetFirstLevelItemsInContainerAsyncAs<TT>(int containerId)
            where TT : MobileAsset.DTO.IC.ItemListModel
        {
            // Example: containerId 8 gives "api/ic/container/firstlevelcontents?containerId=8".
            var result = await this.DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/ic/container/firstlevelcontents?containerId=" + containerId), nameof(GetFirstLevelItemsInContainerAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Returns a list of search results for childremn within a container that matches the container id provided with 1 level of children (Asynchronous)
        /// </summary>
        /// <remarks>Returns a search results list that contains childremn within a container</remarks>
        /// <param name="containerId">service parameter: containerId</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of ItemListModel.</returns>
        public virtual PelmeviaResult<List<TT>> GetFirstLevelItemsInContainerAs<TT>(int containerId)
            where TT : MobileAsset.DTO.IC.ItemListModel
        {
            return AsyncPump.Run(() => this.GetFirstLevelItemsInContainerAsyncAs<TT>(containerId));
        }

        /// <summary>
        /// Returns a list of search results for childremn within a container that matches the container id provided with 1 level of children (Asynchronous)
        /// </summary>
        /// <remarks>Returns a search results list that contains childremn within a container</remarks>
        /// <param name="containerId">service parameter: containerId</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;ItemListModel&gt;&gt;.Clsss may be a child of ItemListModel.</returns>
        public virtual async Task<PelmeviaResult<List<MobileAsset.DTO.IC.ItemListModel>>> GetFirstLevelItemsInContainerAsync(int containerId)
        {
            // Decodes ItemListModel entries, not inventory models like the "contents" route.
            var result = await this.DecodePelmeviaResult<List<MobileAsset.DTO.IC.ItemListModel>>(Client.GetAsync("api/ic/container/firstlevelcontents?containerId=" + containerId), nameof(GetFirstLevelItemsInContainerAsync));
            return result;
        }

        /// <summary>
        /// Returns a list of search results for childremn within a container that matches the container id provided with 1 level of children (Asynchronous)
        /// </summary>
        /// <remarks>Returns a search results list that contains childremn within a container</remarks>
        /// <param name="containerId">service parameter: containerId</param>
        /// <returns>Web service return type: List&lt;ItemListModel&gt;.Class may be a child of ItemListModel.</returns>
        public virtual async Task<HttpResponseMessage> RawGetFirstLevelItemsInContainerAsync(int containerId)
        {
            // Undecoded response for the first-level contents call.
            var result = await Client.GetAsync("api/ic/container/firstlevelcontents?containerId=" + containerId);
            return result;
        }
        
        /// <summary>
        /// Returns a list of search results for childremn within a container that matches the container id provided with 1 level of children (Asynchronous)
        /// </summary>
        /// <remarks>Returns a search results list that contains childremn within a container</remarks>
        /// <param name="containerId">service parameter: containerId</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;ItemListModel&gt;&gt;.Clsss may be a child of ItemListModel.</returns>
        public virtual PelmeviaResult<List<MobileAsset.DTO.IC.ItemListModel>> GetFirstLevelItemsInContainer(int containerId)
        {
            return AsyncPump.Run(() => this.GetFirstLevelItemsInContainerAsync(containerId));
        }

		
		/// <summary>
        /// Search container by search string with empty contianer and site (Asynchronous)
        /// </summary>
        /// <remarks>Returns a search results list that contains containers</remarks>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of PriceTierSearchModel.</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetContainersContainingEmptyAsyncAs<TT>()
            where TT : MobileAsset.DTO.IC.PriceTierSearchModel
        {
            // No search text at all, so the path ends at "containersearch" with no trailing slash.
            // This variant decodes to PriceTierSearchModel while the string variant decodes to
            // ContainerAssetSearchModel, so the two do not share a result type.
            var result = await this.DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/ic/container/containersearch"), nameof(GetContainersContainingEmptyAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Search container by search string with empty contianer and site (Asynchronous)
        /// </summary>
        /// <remarks>Returns a search results list that contains containers</remarks>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of PriceTierSearchModel.</returns>
        public virtual PelmeviaResult<List<TT>> GetContainersContainingEmptyAs<TT>()
            where TT : MobileAsset.DTO.IC.PriceTierSearchModel
        {
            return AsyncPump.Run(() => this.GetContainersContainingEmptyAsyncAs<TT>());
        }

        /// <summary>
        /// Search container by search string with empty contianer and site (Asynchronous)
        /// </summary>
        /// <remarks>Returns a search results list that contains containers</remarks>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;PriceTierSearchModel&gt;&gt;.Clsss may be a child of PriceTierSearchModel.</returns>
        public virtual async Task<PelmeviaResult<List<MobileAsset.DTO.IC.PriceTierSearchModel>>> GetContainersContainingEmptyAsync()
        {
            // Empty search, decoded as PriceTierSearchModel.
            var result = await this.DecodePelmeviaResult<List<MobileAsset.DTO.IC.PriceTierSearchModel>>(Client.GetAsync("api/ic/container/containersearch"), nameof(GetContainersContainingEmptyAsync));
            return result;
        }

        /// <summary>
        /// Search container by search string with empty contianer and site (Asynchronous)
        /// </summary>
        /// <remarks>Returns a search results list that contains containers</remarks>
        /// <returns>Web service return type: List&lt;PriceTierSearchModel&gt;.Class may be a child of PriceTierSearchModel.</returns>
        public virtual async Task<HttpResponseMessage> RawGetContainersContainingEmptyAsync()
        {
            // Raw empty search, with no path segment after "containersearch".
            var result = await Client.GetAsync("api/ic/container/containersearch");
            return result;
        }
        
        /// <summary>
        /// Search container by search string with empty contianer and site (Asynchronous)
        /// </summary>
        /// <remarks>Returns a search results list that contains containers</remarks>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;PriceTierSearchModel&gt;&gt;.Clsss may be a child of PriceTierSearchModel.</returns>
        public virtual PelmeviaResult<List<MobileAsset.DTO.IC.PriceTierSearchModel>> GetContainersContainingEmpty()
        {
            return AsyncPump.Run(() => this.GetContainersContainingEmptyAsync());
        }

		
		/// <summary>
        /// Search container by search string with empty contianer and site (Asynchronous)
        /// </summary>
        /// <remarks>Returns a search results list that contains containers</remarks>
        /// <param name="searchString">service parameter: searchString</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of ContainerAssetSearchModel.</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetContainersContainingAsyncAs<TT>(string searchString)
            where TT : MobileAsset.DTO.IC.ContainerAssetSearchModel
        {
            // The search text becomes a path segment after "containersearch/", not a query
            // parameter, after passing through Client.In.
            var result = await this.DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/ic/container/containersearch/" + Client.In("searchString", searchString)), nameof(GetContainersContainingAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Search container by search string with empty contianer and site (Asynchronous)
        /// </summary>
        /// <remarks>Returns a search results list that contains containers</remarks>
        /// <param name="searchString">service parameter: searchString</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of ContainerAssetSearchModel.</returns>
        public virtual PelmeviaResult<List<TT>> GetContainersContainingAs<TT>(string searchString)
            where TT : MobileAsset.DTO.IC.ContainerAssetSearchModel
        {
            return AsyncPump.Run(() => this.GetContainersContainingAsyncAs<TT>(searchString));
        }

        /// <summary>
        /// Search container by search string with empty contianer and site (Asynchronous)
        /// </summary>
        /// <remarks>Returns a search results list that contains containers</remarks>
        /// <param name="searchString">service parameter: searchString</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;ContainerAssetSearchModel&gt;&gt;.Clsss may be a child of ContainerAssetSearchModel.</returns>
        public virtual async Task<PelmeviaResult<List<MobileAsset.DTO.IC.ContainerAssetSearchModel>>> GetContainersContainingAsync(string searchString)
        {
            // Same path-segment form as the typed variant, decoded as ContainerAssetSearchModel.
            var result = await this.DecodePelmeviaResult<List<MobileAsset.DTO.IC.ContainerAssetSearchModel>>(Client.GetAsync("api/ic/container/containersearch/" + Client.In("searchString", searchString)), nameof(GetContainersContainingAsync));
            return result;
        }

        /// <summary>
        /// Search container by search string with empty contianer and site (Asynchronous)
        /// </summary>
        /// <remarks>Returns a search results list that contains containers</remarks>
        /// <param name="searchString">service parameter: searchString</param>
        /// <returns>Web service return type: List&lt;ContainerAssetSearchModel&gt;.Class may be a child of ContainerAssetSearchModel.</returns>
        public virtual async Task<HttpResponseMessage> RawGetContainersContainingAsync(string searchString)
        {
            // Raw search with the text in the path, returned undecoded.
            var result = await Client.GetAsync("api/ic/container/containersearch/" + Client.In("searchString", searchString));
            return result;
        }
        
        /// <summary>
        /// Search container by search string with empty contianer and site (Asynchronous)
        /// </summary>
        /// <remarks>Returns a search results list that contains containers</remarks>
        /// <param name="searchString">service parameter: searchString</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;ContainerAssetSearchModel&gt;&gt;.Clsss may be a child of ContainerAssetSearchModel.</returns>
        public virtual PelmeviaResult<List<MobileAsset.DTO.IC.ContainerAssetSearchModel>> GetContainersContaining(string searchString)
        {
            return AsyncPump.Run(() => this.GetContainersContainingAsync(searchString));
        }

		
        /// <summary>
        /// Posts the grid request with the parent id in the query: parentId 12 gives
        /// "api/ic/container/gridget?parentId=12". Decodes one ItemContainerModel-derived object,
        /// not a list.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetUsingServerSideFilterAsyncAs<TT>(int parentId, MobileAsset.DTO.GridRequestModel model)
            where TT : MobileAsset.DTO.IC.ItemContainerModel
        {
            var result = await this.DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/container/gridget?parentId=" + parentId, model), nameof(GetUsingServerSideFilterAsyncAs));
            return result;
        }

        /// <summary>
        /// Blocking wrapper over the parent-scoped grid request.
        /// </summary>
        public virtual PelmeviaResult<TT> GetUsingServerSideFilterAs<TT>(int parentId, MobileAsset.DTO.GridRequestModel model)
            where TT : MobileAsset.DTO.IC.ItemContainerModel
        {
            return AsyncPump.Run(() => this.GetUsingServerSideFilterAsyncAs<TT>(parentId, model));
        }

        /// <summary>
        /// Same "gridget" call as the typed overload, decoded into the base container model.
        /// </summary>
        public virtual async Task<PelmeviaResult<MobileAsset.DTO.IC.ItemContainerModel>> GetUsingServerSideFilterAsync(int parentId, MobileAsset.DTO.GridRequestModel model)
        {
            var result = await this.DecodePelmeviaResult<MobileAsset.DTO.IC.ItemContainerModel>(Client.PostAsync("api/ic/container/gridget?parentId=" + parentId, model), nameof(GetUsingServerSideFilterAsync));
            return result;
        }

        /// <summary>
        /// Raw parent-scoped grid POST. The response is returned undecoded.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetUsingServerSideFilterAsync(int parentId, MobileAsset.DTO.GridRequestModel model)
        {
            var result = await Client.PostAsync("api/ic/container/gridget?parentId=" + parentId, model);
            return result;
        }

        /// <summary>
        /// Blocking wrapper over the parent-scoped grid request.
        /// </summary>
        public virtual PelmeviaResult<MobileAsset.DTO.IC.ItemContainerModel> GetUsingServerSideFilter(int parentId, MobileAsset.DTO.GridRequestModel model)
        {
            return AsyncPump.Run(() => this.GetUsingServerSideFilterAsync(parentId, model));
        }

		
        /// <summary>
        /// Same method name as the parentId overload but a different endpoint. Without a parent id
        /// the request goes to "containerfilter" instead of "gridget".
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetUsingServerSideFilterAsyncAs<TT>(MobileAsset.DTO.GridRequestModel model)
            where TT : MobileAsset.DTO.IC.ItemContainerModel
        {
            var result = await this.DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/container/containerfilter", model), nameof(GetUsingServerSideFilterAsyncAs));
            return result;
        }

        /// <summary>
        /// Blocking wrapper over the parentless "containerfilter" request.
        /// </summary>
        public virtual PelmeviaResult<TT> GetUsingServerSideFilterAs<TT>(MobileAsset.DTO.GridRequestModel model)
            where TT : MobileAsset.DTO.IC.ItemContainerModel
        {
            return AsyncPump.Run(() => this.GetUsingServerSideFilterAsyncAs<TT>(model));
        }

        /// <summary>
        /// Parentless filter, decoded into the base container model.
        /// </summary>
        public virtual async Task<PelmeviaResult<MobileAsset.DTO.IC.ItemContainerModel>> GetUsingServerSideFilterAsync(MobileAsset.DTO.GridRequestModel model)
        {
            var result = await this.DecodePelmeviaResult<MobileAsset.DTO.IC.ItemContainerModel>(Client.PostAsync("api/ic/container/containerfilter", model), nameof(GetUsingServerSideFilterAsync));
            return result;
        }

        /// <summary>
        /// Raw POST to "containerfilter", owned by the caller.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetUsingServerSideFilterAsync(MobileAsset.DTO.GridRequestModel model)
        {
            var result = await Client.PostAsync("api/ic/container/containerfilter", model);
            return result;
        }

        /// <summary>
        /// Blocking wrapper over the parentless filter.
        /// </summary>
        public virtual PelmeviaResult<MobileAsset.DTO.IC.ItemContainerModel> GetUsingServerSideFilter(MobileAsset.DTO.GridRequestModel model)
        {
            return AsyncPump.Run(() => this.GetUsingServerSideFilterAsync(model));
        }

		
		/// <summary>
        /// Get count item inside the container (Asynchronous)
        /// </summary>
        /// <remarks>Returns container contents at a location</remarks>
        /// <param name="containerItemId">service parameter: containerItemId</param>
        /// <param name="locationId">service parameter: locationId</param>
        /// <returns>Web service return type: PelmeviaResult&lt;TT&gt;.Clsss may be a child of ItemsInContainerResult.</returns>
        public virtual async Task<PelmeviaResult<TT>> GetCountItemsInContainerAsyncAs<TT>(int containerItemId, int locationId)
            where TT : MobileAsset.DTO.IC.ItemsInContainerResult
        {
            // Example: containerItemId 5 and locationId 9 give
            // "api/ic/container/contentsforitem?containerItemId=5&locationId=9". The argument
            // order matches the query order.
            var result = await this.DecodePelmeviaResult<TT>(Client.GetAsync("api/ic/container/contentsforitem?containerItemId=" + containerItemId + "&locationId=" + locationId), nameof(GetCountItemsInContainerAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Get count item inside the container (Asynchronous)
        /// </summary>
        /// <remarks>Returns container contents at a location</remarks>
        /// <param name="containerItemId">service parameter: containerItemId</param>
        /// <param name="locationId">service parameter: locationId</param>
        /// <returns>Web service return type: PelmeviaResult&lt;TT&gt;.Clsss may be a child of ItemsInContainerResult.</returns>
        public virtual PelmeviaResult<TT> GetCountItemsInContainerAs<TT>(int containerItemId, int locationId)
            where TT : MobileAsset.DTO.IC.ItemsInContainerResult
        {
            return AsyncPump.Run(() => this.GetCountItemsInContainerAsyncAs<TT>(containerItemId, locationId));
        }

        /// <summary>
        /// Get count item inside the container (Asynchronous)
        /// </summary>
        /// <remarks>Returns container contents at a location</remarks>
        /// <param name="containerItemId">service parameter: containerItemId</param>
        /// <param name="locationId">service parameter: locationId</param>
        /// <returns>Web service return type: PelmeviaResult&lt;ItemsInContainerResult&gt;.Clsss may be a child of ItemsInContainerResult.</returns>
        public virtual async Task<PelmeviaResult<MobileAsset.DTO.IC.ItemsInContainerResult>> GetCountItemsInContainerAsync(int containerItemId, int locationId)
        {
            // Same query as the typed variant, decoded as ItemsInContainerResult.
            var result = await this.DecodePelmeviaResult<MobileAsset.DTO.IC.ItemsInContainerResult>(Client.GetAsync("api/ic/container/contentsforitem?containerItemId=" + containerItemId + "&locationId=" + locationId), nameof(GetCountItemsInContainerAsync));
            return result;
        }

        /// <summary>
        /// Get count item inside the container (Asynchronous)
        /// </summary>
        /// <remarks>Returns container contents at a location</remarks>
        /// <param name="containerItemId">service parameter: containerItemId</param>
        /// <param name="locationId">service parameter: locationId</param>
        /// <returns>Web service return type: Class&lt;T2&gt;.Clsss may be a child of ItemsInContainerResult.</returns>
        public virtual async Task<HttpResponseMessage> RawGetCountItemsInContainerAsync(int containerItemId, int locationId)
        {
            // Raw counterpart, with the two ids in the same order as the signature.
            var result = await Client.GetAsync("api/ic/container/contentsforitem?containerItemId=" + containerItemId + "&locationId=" + locationId);
            return result;
        }
        
        /// <summary>
        /// Get count item inside the container (Asynchronous)
        /// </summary>
        /// <remarks>Returns container contents at a location</remarks>
        /// <param name="containerItemId">service parameter: containerItemId</param>
        /// <param name="locationId">service parameter: locationId</param>
        /// <returns>Web service return type: PelmeviaResult&lt;ItemsInContainerResult&gt;.Clsss may be a child of ItemsInContainerResult.</returns>
        public virtual PelmeviaResult<MobileAsset.DTO.IC.ItemsInContainerResult> GetCountItemsInContainer(int containerItemId, int locationId)
        {
            return AsyncPump.Run(() => this.GetCountItemsInContainerAsync(containerItemId, locationId));
        }

		
		/// <summary>
        /// Search Unlicensed Location (Asynchronous)
        /// </summary>
        /// <remarks>Returns a search results list that contains unlicensed containers location</remarks>
        /// <param name="request">service parameter: request</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of ContainerLocationWithSiteSearchModel.</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetLocationsWithUnlicensedContainersAsyncAs<TT>(MobileAsset.DTO.IC.ItemQueryStringRequestModel request)
            where TT : MobileAsset.DTO.IC.ContainerLocationWithSiteSearchModel
        {
            // The unlicensed-location lookup is a POST. The ItemQueryStringRequestModel travels in
            // the body.
            var result = await this.DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/container/unassigned/locations", request), nameof(GetLocationsWithUnlicensedContainersAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Search Unlicensed Location (Asynchronous)
        /// </summary>
        /// <remarks>Returns a search results list that contains unlicensed containers location</remarks>
        /// <param name="request">service parameter: request</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of ContainerLocationWithSiteSearchModel.</returns>
        public virtual PelmeviaResult<List<TT>> GetLocationsWithUnlicensedContainersAs<TT>(MobileAsset.DTO.IC.ItemQueryStringRequestModel request)
            where TT : MobileAsset.DTO.IC.ContainerLocationWithSiteSearchModel
        {
            return AsyncPump.Run(() => this.GetLocationsWithUnlicensedContainersAsyncAs<TT>(request));
        }

        /// <summary>
        /// Search Unlicensed Location (Asynchronous)
        /// </summary>
        /// <remarks>Returns a search results list that contains unlicensed containers location</remarks>
        /// <param name="request">service parameter: request</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;ContainerLocationWithSiteSearchModel&gt;&gt;.Clsss may be a child of ContainerLocationWithSiteSearchModel.</returns>
        public virtual async Task<PelmeviaResult<List<MobileAsset.DTO.IC.ContainerLocationWithSiteSearchModel>>> GetLocationsWithUnlicensedContainersAsync(MobileAsset.DTO.IC.ItemQueryStringRequestModel request)
        {
            // Decodes location entries with their site.
            var result = await this.DecodePelmeviaResult<List<MobileAsset.DTO.IC.ContainerLocationWithSiteSearchModel>>(Client.PostAsync("api/ic/container/unassigned/locations", request), nameof(GetLocationsWithUnlicensedContainersAsync));
            return result;
        }

        /// <summary>
        /// Search Unlicensed Location (Asynchronous)
        /// </summary>
        /// <remarks>Returns a search results list that contains unlicensed containers location</remarks>
        /// <param name="request">service parameter: request</param>
        /// <returns>Web service return type: List&lt;ContainerLocationWithSiteSearchModel&gt;.Class may be a child of ContainerLocationWithSiteSearchModel.</returns>
        public virtual async Task<HttpResponseMessage> RawGetLocationsWithUnlicensedContainersAsync(MobileAsset.DTO.IC.ItemQueryStringRequestModel request)
        {
            // Raw POST to "unassigned/locations".
            var result = await Client.PostAsync("api/ic/container/unassigned/locations", request);
            return result;
        }
        
        /// <summary>
        /// Search Unlicensed Location (Asynchronous)
        /// </summary>
        /// <remarks>Returns a search results list that contains unlicensed containers location</remarks>
        /// <param name="request">service parameter: request</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;ContainerLocationWithSiteSearchModel&gt;&gt;.Clsss may be a child of ContainerLocationWithSiteSearchModel.</returns>
        public virtual PelmeviaResult<List<MobileAsset.DTO.IC.ContainerLocationWithSiteSearchModel>> GetLocationsWithUnlicensedContainers(MobileAsset.DTO.IC.ItemQueryStringRequestModel request)
        {
            return AsyncPump.Run(() => this.GetLocationsWithUnlicensedContainersAsync(request));
        }

		
		/// <summary>
        /// Search Unlicensed Containers (Asynchronous)
        /// </summary>
        /// <remarks>Returns a search results list that contains unlicensed containers</remarks>
        /// <param name="request">service parameter: request</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of ContainerAssetSearchModel.</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetContainersWithUnlicensedContainersAsyncAs<TT>(MobileAsset.DTO.IC.ItemQueryStringRequestModel request)
            where TT : MobileAsset.DTO.IC.ContainerAssetSearchModel
        {
            // Uses the same request model as the unlicensed-location search, but the results are
            // containers (ContainerAssetSearchModel) rather than locations.
            var result = await this.DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/container/unassigned/containers", request), nameof(GetContainersWithUnlicensedContainersAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Search Unlicensed Containers (Asynchronous)
        /// </summary>
        /// <remarks>Returns a search results list that contains unlicensed containers</remarks>
        /// <param name="request">service parameter: request</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of ContainerAssetSearchModel.</returns>
        public virtual PelmeviaResult<List<TT>> GetContainersWithUnlicensedContainersAs<TT>(MobileAsset.DTO.IC.ItemQueryStringRequestModel request)
            where TT : MobileAsset.DTO.IC.ContainerAssetSearchModel
        {
            return AsyncPump.Run(() => this.GetContainersWithUnlicensedContainersAsyncAs<TT>(request));
        }

        /// <summary>
        /// Search Unlicensed Containers (Asynchronous)
        /// </summary>
        /// <remarks>Returns a search results list that contains unlicensed containers</remarks>
        /// <param name="request">service parameter: request</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;ContainerAssetSearchModel&gt;&gt;.Clsss may be a child of ContainerAssetSearchModel.</returns>
        public virtual async Task<PelmeviaResult<List<MobileAsset.DTO.IC.ContainerAssetSearchModel>>> GetContainersWithUnlicensedContainersAsync(MobileAsset.DTO.IC.ItemQueryStringRequestModel request)
        {
            // Posts to "unassigned/containers", not to the locations route.
            var result = await this.DecodePelmeviaResult<List<MobileAsset.DTO.IC.ContainerAssetSearchModel>>(Client.PostAsync("api/ic/container/unassigned/containers", request), nameof(GetContainersWithUnlicensedContainersAsync));
            return result;
        }

        /// <summary>
        /// Search Unlicensed Containers (Asynchronous)
        /// </summary>
        /// <remarks>Returns a search results list that contains unlicensed containers</remarks>
        /// <param name="request">service parameter: request</param>
        /// <returns>Web service return type: List&lt;ContainerAssetSearchModel&gt;.Class may be a child of ContainerAssetSearchModel.</returns>
        public virtual async Task<HttpResponseMessage> RawGetContainersWithUnlicensedContainersAsync(MobileAsset.DTO.IC.ItemQueryStringRequestModel request)
        {
            // Raw POST to "unassigned/containers".
            var result = await Client.PostAsync("api/ic/container/unassigned/containers", request);
            return result;
        }
        
        /// <summary>
        /// Search Unlicensed Containers (Asynchronous)
        /// </summary>
        /// <remarks>Returns a search results list that contains unlicensed containers</remarks>
        /// <param name="request">service parameter: request</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;ContainerAssetSearchModel&gt;&gt;.Clsss may be a child of ContainerAssetSearchModel.</returns>
        public virtual PelmeviaResult<List<MobileAsset.DTO.IC.ContainerAssetSearchModel>> GetContainersWithUnlicensedContainers(MobileAsset.DTO.IC.ItemQueryStringRequestModel request)
        {
            return AsyncPump.Run(() => this.GetContainersWithUnlicensedContainersAsync(request));
        }

		
		/// <summary>
        /// Get licensed container that located in any where (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of containers that have their licences at the different location</remarks>
        /// <param name="locationId">service parameter: locationId</param>
        /// <param name="containerItemId">service parameter: containerItemId</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetLicensedContainersAsyncAs<TT>(int locationId, int containerItemId)
            where TT : MobileAsset.DTO.IC.LicensedContainerModel
        {
            // locationId comes first in the URL: (3, 11) gives
            // "api/ic/container/licensed?locationId=3&containerItemId=11".
            // GetCountItemsInContainer takes the same two ids in the opposite order.
            var result = await this.DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/ic/container/licensed?locationId=" + locationId + "&containerItemId=" + containerItemId), nameof(GetLicensedContainersAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Get licensed container that located in any where (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of containers that have their licences at the different location</remarks>
        /// <param name="locationId">service parameter: locationId</param>
        /// <param name="containerItemId">service parameter: containerItemId</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual PelmeviaResult<List<TT>> GetLicensedContainersAs<TT>(int locationId, int containerItemId)
            where TT : MobileAsset.DTO.IC.LicensedContainerModel
        {
            return AsyncPump.Run(() => this.GetLicensedContainersAsyncAs<TT>(locationId, containerItemId));
        }

        /// <summary>
        /// Get licensed container that located in any where (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of containers that have their licences at the different location</remarks>
        /// <param name="locationId">service parameter: locationId</param>
        /// <param name="containerItemId">service parameter: containerItemId</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;LicensedContainerModel&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual async Task<PelmeviaResult<List<MobileAsset.DTO.IC.LicensedContainerModel>>> GetLicensedContainersAsync(int locationId, int containerItemId)
        {
            // Same query form and argument order as the typed variant.
            var result = await this.DecodePelmeviaResult<List<MobileAsset.DTO.IC.LicensedContainerModel>>(Client.GetAsync("api/ic/container/licensed?locationId=" + locationId + "&containerItemId=" + containerItemId), nameof(GetLicensedContainersAsync));
            return result;
        }

        /// <summary>
        /// Get licensed container that located in any where (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of containers that have their licences at the different location</remarks>
        /// <param name="locationId">service parameter: locationId</param>
        /// <param name="containerItemId">service parameter: containerItemId</param>
        /// <returns>Web service return type: List&lt;LicensedContainerModel&gt;.Class may be a child of LicensedContainerModel.</returns>
        public virtual async Task<HttpResponseMessage> RawGetLicensedContainersAsync(int locationId, int containerItemId)
        {
            // Raw GET, with locationId first in both the signature and the URL.
            var result = await Client.GetAsync("api/ic/container/licensed?locationId=" + locationId + "&containerItemId=" + containerItemId);
            return result;
        }
        
        /// <summary>
        /// Get licensed container that located in any where (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of containers that have their licences at the different location</remarks>
        /// <param name="locationId">service parameter: locationId</param>
        /// <param name="containerItemId">service parameter: containerItemId</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;LicensedContainerModel&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual PelmeviaResult<List<MobileAsset.DTO.IC.LicensedContainerModel>> GetLicensedContainers(int locationId, int containerItemId)
        {
            return AsyncPump.Run(() => this.GetLicensedContainersAsync(locationId, containerItemId));
        }

		
		/// <summary>
        /// Get licensed container that located in any where (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of containers that have their licences at the different location</remarks>
        /// <param name="searchString">service parameter: searchString</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetLicensedContainersAsyncAs<TT>(string searchString)
            where TT : MobileAsset.DTO.IC.LicensedContainerModel
        {
            // The string overload puts the search text in the path after "licensedsearch/". The
            // int overload uses the "licensed" query form instead.
            var result = await this.DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/ic/container/licensedsearch/" + Client.In("searchString", searchString)), nameof(GetLicensedContainersAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Get licensed container that located in any where (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of containers that have their licences at the different location</remarks>
        /// <param name="searchString">service parameter: searchString</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual PelmeviaResult<List<TT>> GetLicensedContainersAs<TT>(string searchString)
            where TT : MobileAsset.DTO.IC.LicensedContainerModel
        {
            return AsyncPump.Run(() => this.GetLicensedContainersAsyncAs<TT>(searchString));
        }

        /// <summary>
        /// Get licensed container that located in any where (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of containers that have their licences at the different location</remarks>
        /// <param name="searchString">service parameter: searchString</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;LicensedContainerModel&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual async Task<PelmeviaResult<List<MobileAsset.DTO.IC.LicensedContainerModel>>> GetLicensedContainersAsync(string searchString)
        {
            // Search text passes through Client.In and is appended as a path segment.
            var result = await this.DecodePelmeviaResult<List<MobileAsset.DTO.IC.LicensedContainerModel>>(Client.GetAsync("api/ic/container/licensedsearch/" + Client.In("searchString", searchString)), nameof(GetLicensedContainersAsync));
            return result;
        }

        /// <summary>
        /// Get licensed container that located in any where (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of containers that have their licences at the different location</remarks>
        /// <param name="searchString">service parameter: searchString</param>
        /// <returns>Web service return type: List&lt;LicensedContainerModel&gt;.Class may be a child of LicensedContainerModel.</returns>
        public virtual async Task<HttpResponseMessage> RawGetLicensedContainersAsync(string searchString)
        {
            // Raw licensed search by text.
            var result = await Client.GetAsync("api/ic/container/licensedsearch/" + Client.In("searchString", searchString));
            return result;
        }
        
        /// <summary>
        /// Get licensed container that located in any where (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of containers that have their licences at the different location</remarks>
        /// <param name="searchString">service parameter: searchString</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;LicensedContainerModel&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual PelmeviaResult<List<MobileAsset.DTO.IC.LicensedContainerModel>> GetLicensedContainers(string searchString)
        {
            return AsyncPump.Run(() => this.GetLicensedContainersAsync(searchString));
        }

		
		/// <summary>
        /// Get licensed container that located in any where with empty parameters (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of containers that have their licences at the different location</remarks>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of PriceTierSearchModel.</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetLicensedContainersEmptyAsyncAs<TT>()
            where TT : MobileAsset.DTO.IC.PriceTierSearchModel
        {
            // The no-argument licensed search hits "licensedsearch" and decodes to
            // PriceTierSearchModel, not to LicensedContainerModel like the string overload.
            var result = await this.DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/ic/container/licensedsearch"), nameof(GetLicensedContainersEmptyAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Get licensed container that located in any where with empty parameters (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of containers that have their licences at the different location</remarks>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of PriceTierSearchModel.</returns>
        public virtual PelmeviaResult<List<TT>> GetLicensedContainersEmptyAs<TT>()
            where TT : MobileAsset.DTO.IC.PriceTierSearchModel
        {
            return AsyncPump.Run(() => this.GetLicensedContainersEmptyAsyncAs<TT>());
        }

        /// <summary>
        /// Get licensed container that located in any where with empty parameters (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of containers that have their licences at the different location</remarks>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;PriceTierSearchModel&gt;&gt;.Clsss may be a child of PriceTierSearchModel.</returns>
        public virtual async Task<PelmeviaResult<List<MobileAsset.DTO.IC.PriceTierSearchModel>>> GetLicensedContainersEmptyAsync()
        {
            // Empty licensed search, decoded as PriceTierSearchModel.
            var result = await this.DecodePelmeviaResult<List<MobileAsset.DTO.IC.PriceTierSearchModel>>(Client.GetAsync("api/ic/container/licensedsearch"), nameof(GetLicensedContainersEmptyAsync));
            return result;
        }

        /// <summary>
        /// Get licensed container that located in any where with empty parameters (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of containers that have their licences at the different location</remarks>
        /// <returns>Web service return type: List&lt;PriceTierSearchModel&gt;.Class may be a child of PriceTierSearchModel.</returns>
        public virtual async Task<HttpResponseMessage> RawGetLicensedContainersEmptyAsync()
        {
            // Raw empty licensed search with no trailing segment.
            var result = await Client.GetAsync("api/ic/container/licensedsearch");
            return result;
        }
        
        /// <summary>
        /// Get licensed container that located in any where with empty parameters (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of containers that have their licences at the different location</remarks>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;PriceTierSearchModel&gt;&gt;.Clsss may be a child of PriceTierSearchModel.</returns>
        public virtual PelmeviaResult<List<MobileAsset.DTO.IC.PriceTierSearchModel>> GetLicensedContainersEmpty()
        {
            return AsyncPump.Run(() => this.GetLicensedContainersEmptyAsync());
        }

		
		/// <summary>
        /// Get licensed containers by only working site id (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of containers that have their licences by only working site id</remarks>
        /// <param name="model">service parameter: model</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetLicensedContainersWorkingSitesAsyncAs<TT>(MobileAsset.DTO.IC.SearchStringWorkingIdCsvListModel model)
            where TT : MobileAsset.DTO.IC.LicensedContainerModel
        {
            var result = await this.DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/ic/container/licensedsearchworkingsites"), nameof(GetLicensedContainersWorkingSitesAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Get licensed containers by only working site id (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of containers that have their licences by only working site id</remarks>
        /// <param name="model">service parameter: model</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual PelmeviaResult<List<TT>> GetLicensedContainersWorkingSitesAs<TT>(MobileAsset.DTO.IC.SearchStringWorkingIdCsvListModel model)
            where TT : MobileAsset.DTO.IC.LicensedContainerModel
        {
            return AsyncPump.Run(() => this.GetLicensedContainersWorkingSitesAsyncAs<TT>(model));
        }

        /// <summary>
        /// Get licensed containers by only working site id (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of containers that have their licences by only working site id</remarks>
        /// <param name="model">service parameter: model</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;LicensedContainerModel&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual async Task<PelmeviaResult<List<MobileAsset.DTO.IC.LicensedContainerModel>>> GetLicensedContainersWorkingSitesAsync(MobileAsset.DTO.IC.SearchStringWorkingIdCsvListModel model)
        {
            var result = await this.DecodePelmeviaResult<List<MobileAsset.DTO.IC.LicensedContainerModel>>(Client.GetAsync("api/ic/container/licensedsearchworkingsites"), nameof(GetLicensedContainersWorkingSitesAsync));
            return result;
        }

        /// <summary>
        /// Get licensed containers by only working site id (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of containers that have their licences by only working site id</remarks>
        /// <param name="model">service parameter: model</param>
        /// <returns>Web service return type: List&lt;LicensedContainerModel&gt;.Class may be a child of LicensedContainerModel.</returns>
        public virtual async Task<HttpResponseMessage> RawGetLicensedContainersWorkingSitesAsync(MobileAsset.DTO.IC.SearchStringWorkingIdCsvListModel model)
        {
            var result = await Client.GetAsync("api/ic/container/licensedsearchworkingsites");
            return result;
        }
        
        /// <summary>
        /// Get licensed containers by only working site id (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of containers that have their licences by only working site id</remarks>
        /// <param name="model">service parameter: model</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;LicensedContainerModel&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual PelmeviaResult<List<MobileAsset.DTO.IC.LicensedContainerModel>> GetLicensedContainersWorkingSites(MobileAsset.DTO.IC.SearchStringWorkingIdCsvListModel model)
        {
            return AsyncPump.Run(() => this.GetLicensedContainersWorkingSitesAsync(model));
        }

		
		/// <summary>
        /// Get licensed container that located in any where with empty parameters (Asynchronous)
        /// </summary>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetToLocationsSearchEmptyAsyncAs<TT>()
            where TT : MobileAsset.DTO.IC.LicensedContainerModel
        {
            // Location search with no text. Unlike the other empty-argument searches, this one
            // decodes to LicensedContainerModel.
            var result = await this.DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/ic/container/licensedlocationsearch"), nameof(GetToLocationsSearchEmptyAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Get licensed container that located in any where with empty parameters (Asynchronous)
        /// </summary>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual PelmeviaResult<List<TT>> GetToLocationsSearchEmptyAs<TT>()
            where TT : MobileAsset.DTO.IC.LicensedContainerModel
        {
            return AsyncPump.Run(() => this.GetToLocationsSearchEmptyAsyncAs<TT>());
        }

        /// <summary>
        /// Get licensed container that located in any where with empty parameters (Asynchronous)
        /// </summary>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;LicensedContainerModel&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual async Task<PelmeviaResult<List<MobileAsset.DTO.IC.LicensedContainerModel>>> GetToLocationsSearchEmptyAsync()
        {
            // Empty location search, decoded as LicensedContainerModel.
            var result = await this.DecodePelmeviaResult<List<MobileAsset.DTO.IC.LicensedContainerModel>>(Client.GetAsync("api/ic/container/licensedlocationsearch"), nameof(GetToLocationsSearchEmptyAsync));
            return result;
        }

        /// <summary>
        /// Get licensed container that located in any where with empty parameters (Asynchronous)
        /// </summary>
        /// <returns>Web service return type: List&lt;LicensedContainerModel&gt;.Class may be a child of LicensedContainerModel.</returns>
        public virtual async Task<HttpResponseMessage> RawGetToLocationsSearchEmptyAsync()
        {
            // Raw empty location search.
            var result = await Client.GetAsync("api/ic/container/licensedlocationsearch");
            return result;
        }
        
        /// <summary>
        /// Get licensed container that located in any where with empty parameters (Asynchronous)
        /// </summary>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;LicensedContainerModel&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual PelmeviaResult<List<MobileAsset.DTO.IC.LicensedContainerModel>> GetToLocationsSearchEmpty()
        {
            return AsyncPump.Run(() => this.GetToLocationsSearchEmptyAsync());
        }

		
		/// <summary>
        /// Get licensed container by only working site id (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of containers that have their licences by only working site id</remarks>
        /// <param name="model">service parameter: model</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetToLocationsSearchWorkingSiteIdsAsyncAs<TT>(MobileAsset.DTO.IC.LocationSearchStringWorkingIdCsvListModel model)
            where TT : MobileAsset.DTO.IC.LicensedContainerModel
        {
            // The working-site location search is a POST carrying a
            // LocationSearchStringWorkingIdCsvListModel as its body.
            var result = await this.DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/container/licensedlocationsearchworkingsites", model), nameof(GetToLocationsSearchWorkingSiteIdsAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Get licensed container by only working site id (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of containers that have their licences by only working site id</remarks>
        /// <param name="model">service parameter: model</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual PelmeviaResult<List<TT>> GetToLocationsSearchWorkingSiteIdsAs<TT>(MobileAsset.DTO.IC.LocationSearchStringWorkingIdCsvListModel model)
            where TT : MobileAsset.DTO.IC.LicensedContainerModel
        {
            return AsyncPump.Run(() => this.GetToLocationsSearchWorkingSiteIdsAsyncAs<TT>(model));
        }

        /// <summary>
        /// Get licensed container by only working site id (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of containers that have their licences by only working site id</remarks>
        /// <param name="model">service parameter: model</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;LicensedContainerModel&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual async Task<PelmeviaResult<List<MobileAsset.DTO.IC.LicensedContainerModel>>> GetToLocationsSearchWorkingSiteIdsAsync(MobileAsset.DTO.IC.LocationSearchStringWorkingIdCsvListModel model)
        {
            // Same body and route as the typed variant.
            var result = await this.DecodePelmeviaResult<List<MobileAsset.DTO.IC.LicensedContainerModel>>(Client.PostAsync("api/ic/container/licensedlocationsearchworkingsites", model), nameof(GetToLocationsSearchWorkingSiteIdsAsync));
            return result;
        }

        /// <summary>
        /// Get licensed container by only working site id (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of containers that have their licences by only working site id</remarks>
        /// <param name="model">service parameter: model</param>
        /// <returns>Web service return type: List&lt;LicensedContainerModel&gt;.Class may be a child of LicensedContainerModel.</returns>
        public virtual async Task<HttpResponseMessage> RawGetToLocationsSearchWorkingSiteIdsAsync(MobileAsset.DTO.IC.LocationSearchStringWorkingIdCsvListModel model)
        {
            // Raw POST to "licensedlocationsearchworkingsites".
            var result = await Client.PostAsync("api/ic/container/licensedlocationsearchworkingsites", model);
            return result;
        }
        
        /// <summary>
        /// Get licensed container by only working site id (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of containers that have their licences by only working site id</remarks>
        /// <param name="model">service parameter: model</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;LicensedContainerModel&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual PelmeviaResult<List<MobileAsset.DTO.IC.LicensedContainerModel>> GetToLocationsSearchWorkingSiteIds(MobileAsset.DTO.IC.LocationSearchStringWorkingIdCsvListModel model)
        {
            return AsyncPump.Run(() => this.GetToLocationsSearchWorkingSiteIdsAsync(model));
        }

		
		/// <summary>
        /// Get licensed container that located in any where (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of containers that have their licences at the different location</remarks>
        /// <param name="searchString">service parameter: searchString</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetToLocationsSearchAsyncAs<TT>(string searchString)
            where TT : MobileAsset.DTO.IC.LicensedContainerModel
        {
            // Search text goes in the path after "licensedlocationsearch/".
            var result = await this.DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/ic/container/licensedlocationsearch/" + Client.In("searchString", searchString)), nameof(GetToLocationsSearchAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Get licensed container that located in any where (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of containers that have their licences at the different location</remarks>
        /// <param name="searchString">service parameter: searchString</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual PelmeviaResult<List<TT>> GetToLocationsSearchAs<TT>(string searchString)
            where TT : MobileAsset.DTO.IC.LicensedContainerModel
        {
            return AsyncPump.Run(() => this.GetToLocationsSearchAsyncAs<TT>(searchString));
        }

        /// <summary>
        /// Get licensed container that located in any where (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of containers that have their licences at the different location</remarks>
        /// <param name="searchString">service parameter: searchString</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;LicensedContainerModel&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual async Task<PelmeviaResult<List<MobileAsset.DTO.IC.LicensedContainerModel>>> GetToLocationsSearchAsync(string searchString)
        {
            // Path-segment search, decoded as LicensedContainerModel.
            var result = await this.DecodePelmeviaResult<List<MobileAsset.DTO.IC.LicensedContainerModel>>(Client.GetAsync("api/ic/container/licensedlocationsearch/" + Client.In("searchString", searchString)), nameof(GetToLocationsSearchAsync));
            return result;
        }

        /// <summary>
        /// Get licensed container that located in any where (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of containers that have their licences at the different location</remarks>
        /// <param name="searchString">service parameter: searchString</param>
        /// <returns>Web service return type: List&lt;LicensedContainerModel&gt;.Class may be a child of LicensedContainerModel.</returns>
        public virtual async Task<HttpResponseMessage> RawGetToLocationsSearchAsync(string searchString)
        {
            // Raw location search by text.
            var result = await Client.GetAsync("api/ic/container/licensedlocationsearch/" + Client.In("searchString", searchString));
            return result;
        }
        
        /// <summary>
        /// Get licensed container that located in any where (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of containers that have their licences at the different location</remarks>
        /// <param name="searchString">service parameter: searchString</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;LicensedContainerModel&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual PelmeviaResult<List<MobileAsset.DTO.IC.LicensedContainerModel>> GetToLocationsSearch(string searchString)
        {
            return AsyncPump.Run(() => this.GetToLocationsSearchAsync(searchString));
        }

		
		/// <summary>
        /// Get licensed container that located in any where (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of exact match containers location and lpn </remarks>
        /// <param name="model">service parameter: model</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetExactMatchLocationAndLicensePlateNumberWorkingSitesAsyncAs<TT>(MobileAsset.DTO.IC.SearchStringWorkingIdCsvListModel model)
            where TT : MobileAsset.DTO.IC.LicensedContainerModel
        {
            // The working-site exact match is a POST with the model as its body, to
            // "search/locationlpnworkingsites".
            var result = await this.DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/container/search/locationlpnworkingsites", model), nameof(GetExactMatchLocationAndLicensePlateNumberWorkingSitesAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Get licensed container that located in any where (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of exact match containers location and lpn </remarks>
        /// <param name="model">service parameter: model</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual PelmeviaResult<List<TT>> GetExactMatchLocationAndLicensePlateNumberWorkingSitesAs<TT>(MobileAsset.DTO.IC.SearchStringWorkingIdCsvListModel model)
            where TT : MobileAsset.DTO.IC.LicensedContainerModel
        {
            return AsyncPump.Run(() => this.GetExactMatchLocationAndLicensePlateNumberWorkingSitesAsyncAs<TT>(model));
        }

        /// <summary>
        /// Get licensed container that located in any where (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of exact match containers location and lpn </remarks>
        /// <param name="model">service parameter: model</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;LicensedContainerModel&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual async Task<PelmeviaResult<List<MobileAsset.DTO.IC.LicensedContainerModel>>> GetExactMatchLocationAndLicensePlateNumberWorkingSitesAsync(MobileAsset.DTO.IC.SearchStringWorkingIdCsvListModel model)
        {
            // Same body and route as the typed variant.
            var result = await this.DecodePelmeviaResult<List<MobileAsset.DTO.IC.LicensedContainerModel>>(Client.PostAsync("api/ic/container/search/locationlpnworkingsites", model), nameof(GetExactMatchLocationAndLicensePlateNumberWorkingSitesAsync));
            return result;
        }

        /// <summary>
        /// Get licensed container that located in any where (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of exact match containers location and lpn </remarks>
        /// <param name="model">service parameter: model</param>
        /// <returns>Web service return type: List&lt;LicensedContainerModel&gt;.Class may be a child of LicensedContainerModel.</returns>
        public virtual async Task<HttpResponseMessage> RawGetExactMatchLocationAndLicensePlateNumberWorkingSitesAsync(MobileAsset.DTO.IC.SearchStringWorkingIdCsvListModel model)
        {
            // Raw working-site exact-match POST.
            var result = await Client.PostAsync("api/ic/container/search/locationlpnworkingsites", model);
            return result;
        }
        
        /// <summary>
        /// Get licensed container that located in any where (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of exact match containers location and lpn </remarks>
        /// <param name="model">service parameter: model</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;LicensedContainerModel&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual PelmeviaResult<List<MobileAsset.DTO.IC.LicensedContainerModel>> GetExactMatchLocationAndLicensePlateNumberWorkingSites(MobileAsset.DTO.IC.SearchStringWorkingIdCsvListModel model)
        {
            return AsyncPump.Run(() => this.GetExactMatchLocationAndLicensePlateNumberWorkingSitesAsync(model));
        }

		
		/// <summary>
        /// Get licensed container that located in any where (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of exact match containers location and lpn </remarks>
        /// <param name="searchString">service parameter: searchString</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetExactMatchLocationAndLPNAsyncAs<TT>(string searchString)
            where TT : MobileAsset.DTO.IC.LicensedContainerModel
        {
            // Exact-match search puts the text in the path after "location_lpn/". The underscore
            // is part of that route segment.
            var result = await this.DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/ic/container/search/exact/location_lpn/" + Client.In("searchString", searchString)), nameof(GetExactMatchLocationAndLPNAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Get licensed container that located in any where (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of exact match containers location and lpn </remarks>
        /// <param name="searchString">service parameter: searchString</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual PelmeviaResult<List<TT>> GetExactMatchLocationAndLPNAs<TT>(string searchString)
            where TT : MobileAsset.DTO.IC.LicensedContainerModel
        {
            return AsyncPump.Run(() => this.GetExactMatchLocationAndLPNAsyncAs<TT>(searchString));
        }

        /// <summary>
        /// Get licensed container that located in any where (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of exact match containers location and lpn </remarks>
        /// <param name="searchString">service parameter: searchString</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;LicensedContainerModel&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual async Task<PelmeviaResult<List<MobileAsset.DTO.IC.LicensedContainerModel>>> GetExactMatchLocationAndLPNAsync(string searchString)
        {
            // Same GET route as the typed exact match.
            var result = await this.DecodePelmeviaResult<List<MobileAsset.DTO.IC.LicensedContainerModel>>(Client.GetAsync("api/ic/container/search/exact/location_lpn/" + Client.In("searchString", searchString)), nameof(GetExactMatchLocationAndLPNAsync));
            return result;
        }

        /// <summary>
        /// Get licensed container that located in any where (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of exact match containers location and lpn </remarks>
        /// <param name="searchString">service parameter: searchString</param>
        /// <returns>Web service return type: List&lt;LicensedContainerModel&gt;.Class may be a child of LicensedContainerModel.</returns>
        public virtual async Task<HttpResponseMessage> RawGetExactMatchLocationAndLPNAsync(string searchString)
        {
            // Raw exact-match GET.
            var result = await Client.GetAsync("api/ic/container/search/exact/location_lpn/" + Client.In("searchString", searchString));
            return result;
        }
        
        /// <summary>
        /// Get licensed container that located in any where (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of exact match containers location and lpn </remarks>
        /// <param name="searchString">service parameter: searchString</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;LicensedContainerModel&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual PelmeviaResult<List<MobileAsset.DTO.IC.LicensedContainerModel>> GetExactMatchLocationAndLPN(string searchString)
        {
            return AsyncPump.Run(() => this.GetExactMatchLocationAndLPNAsync(searchString));
        }

		
		/// <summary>
        /// Get licensed container that located in any where (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of exact match containers location and lpn </remarks>
        /// <param name="searchString">service parameter: searchString</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetExactMatchLocationAndLPNMobileAsyncAs<TT>(MobileAsset.DTO.IC.SearchStringBaseModel searchString)
            where TT : MobileAsset.DTO.IC.LicensedContainerModel
        {
            // The parameter named searchString is a SearchStringBaseModel. The whole object is
            // posted as the body to the route ending in "/mobile", rather than appended to the
            // path.
            var result = await this.DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/container/search/exact/location_lpn/mobile", searchString), nameof(GetExactMatchLocationAndLPNMobileAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Get licensed container that located in any where (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of exact match containers location and lpn </remarks>
        /// <param name="searchString">service parameter: searchString</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual PelmeviaResult<List<TT>> GetExactMatchLocationAndLPNMobileAs<TT>(MobileAsset.DTO.IC.SearchStringBaseModel searchString)
            where TT : MobileAsset.DTO.IC.LicensedContainerModel
        {
            return AsyncPump.Run(() => this.GetExactMatchLocationAndLPNMobileAsyncAs<TT>(searchString));
        }

        /// <summary>
        /// Get licensed container that located in any where (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of exact match containers location and lpn </remarks>
        /// <param name="searchString">service parameter: searchString</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;LicensedContainerModel&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual async Task<PelmeviaResult<List<MobileAsset.DTO.IC.LicensedContainerModel>>> GetExactMatchLocationAndLPNMobileAsync(MobileAsset.DTO.IC.SearchStringBaseModel searchString)
        {
            // Posts the model to the "/mobile" exact-match route.
            var result = await this.DecodePelmeviaResult<List<MobileAsset.DTO.IC.LicensedContainerModel>>(Client.PostAsync("api/ic/container/search/exact/location_lpn/mobile", searchString), nameof(GetExactMatchLocationAndLPNMobileAsync));
            return result;
        }

        /// <summary>
        /// Get licensed container that located in any where (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of exact match containers location and lpn </remarks>
        /// <param name="searchString">service parameter: searchString</param>
        /// <returns>Web service return type: List&lt;LicensedContainerModel&gt;.Class may be a child of LicensedContainerModel.</returns>
        public virtual async Task<HttpResponseMessage> RawGetExactMatchLocationAndLPNMobileAsync(MobileAsset.DTO.IC.SearchStringBaseModel searchString)
        {
            // Raw POST of the model to the "/mobile" route.
            var result = await Client.PostAsync("api/ic/container/search/exact/location_lpn/mobile", searchString);
            return result;
        }
        
        /// <summary>
        /// Get licensed container that located in any where (Asynchronous)
        /// </summary>
        /// <remarks>Returns a list of exact match containers location and lpn </remarks>
        /// <param name="searchString">service parameter: searchString</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;LicensedContainerModel&gt;&gt;.Clsss may be a child of LicensedContainerModel.</returns>
        public virtual PelmeviaResult<List<MobileAsset.DTO.IC.LicensedContainerModel>> GetExactMatchLocationAndLPNMobile(MobileAsset.DTO.IC.SearchStringBaseModel searchString)
        {
            return AsyncPump.Run(() => this.GetExactMatchLocationAndLPNMobileAsync(searchString));
        }

		
		/// <summary>
        /// Given a trackby value return address for that track by (Asynchronous)
        /// </summary>
        /// <remarks>Returnes an address for the container </remarks>
        /// <param name="trackbyValue">service parameter: trackbyValue</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of ContainerAddressPart.</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAddressForTrackbyAsyncAs<TT>(string trackbyValue)
            where TT : MobileAsset.DTO.IC.ContainerAddressPart
        {
            // The track-by value is appended after "trackbyValue=" as Client.In returns it. The
            // result is a list of address parts, not one address.
            var result = await this.DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/ic/container/address?trackbyValue=" + Client.In("trackbyValue", trackbyValue)), nameof(GetAddressForTrackbyAsyncAs));
            return result;
        }
        
        /// <summary>
        /// Given a trackby value return address for that track by (Asynchronous)
        /// </summary>
        /// <remarks>Returnes an address for the container </remarks>
        /// <param name="trackbyValue">service parameter: trackbyValue</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;TT&gt;&gt;.Clsss may be a child of ContainerAddressPart.</returns>
        public virtual PelmeviaResult<List<TT>> GetAddressForTrackbyAs<TT>(string trackbyValue)
            where TT : MobileAsset.DTO.IC.ContainerAddressPart
        {
            return AsyncPump.Run(() => this.GetAddressForTrackbyAsyncAs<TT>(trackbyValue));
        }

        /// <summary>
        /// Given a trackby value return address for that track by (Asynchronous)
        /// </summary>
        /// <remarks>Returnes an address for the container </remarks>
        /// <param name="trackbyValue">service parameter: trackbyValue</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;ContainerAddressPart&gt;&gt;.Clsss may be a child of ContainerAddressPart.</returns>
        public virtual async Task<PelmeviaResult<List<MobileAsset.DTO.IC.ContainerAddressPart>>> GetAddressForTrackbyAsync(string trackbyValue)
        {
            // Decodes the list of address parts.
            var result = await this.DecodePelmeviaResult<List<MobileAsset.DTO.IC.ContainerAddressPart>>(Client.GetAsync("api/ic/container/address?trackbyValue=" + Client.In("trackbyValue", trackbyValue)), nameof(GetAddressForTrackbyAsync));
            return result;
        }

        /// <summary>
        /// Given a trackby value return address for that track by (Asynchronous)
        /// </summary>
        /// <remarks>Returnes an address for the container </remarks>
        /// <param name="trackbyValue">service parameter: trackbyValue</param>
        /// <returns>Web service return type: List&lt;ContainerAddressPart&gt;.Class may be a child of ContainerAddressPart.</returns>
        public virtual async Task<HttpResponseMessage> RawGetAddressForTrackbyAsync(string trackbyValue)
        {
            // Raw address lookup by track-by value.
            var result = await Client.GetAsync("api/ic/container/address?trackbyValue=" + Client.In("trackbyValue", trackbyValue));
            return result;
        }
        
        /// <summary>
        /// Given a trackby value return address for that track by (Asynchronous)
        /// </summary>
        /// <remarks>Returnes an address for the container </remarks>
        /// <param name="trackbyValue">service parameter: trackbyValue</param>
        /// <returns>Web service return type: PelmeviaResult&lt;List&lt;ContainerAddressPart&gt;&gt;.Clsss may be a child of ContainerAddressPart.</returns>
        public virtual PelmeviaResult<List<MobileAsset.DTO.IC.ContainerAddressPart>> GetAddressForTrackby(string trackbyValue)
        {
            return AsyncPump.Run(() => this.GetAddressForTrackbyAsync(trackbyValue));
        }

        
        /// <summary>
        /// Posts the grid request and decodes one GridFilterResultModel, or subtype TT, rather than
        /// a list.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> ListDynamicAsyncAs<TT>(MobileAsset.DTO.GridRequestModel request)
            where TT : MobileAsset.DTO.GridFilterResultModel
        {
            var result = await this.DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/container/listdynamic", request), nameof(ListDynamicAsyncAs));
            return result;
        }

        public virtual PelmeviaResult<TT> ListDynamicAs<TT>(MobileAsset.DTO.GridRequestModel request)
            where TT : MobileAsset.DTO.GridFilterResultModel
        {
            return AsyncPump.Run(() => this.ListDynamicAsyncAs<TT>(request));
        }

        /// <summary>
        /// Same "listdynamic" call, decoded into the base result model.
        /// </summary>
        public virtual async Task<PelmeviaResult<MobileAsset.DTO.GridFilterResultModel>> ListDynamicAsync(MobileAsset.DTO.GridRequestModel request)
        {
            var result = await this.DecodePelmeviaResult<MobileAsset.DTO.GridFilterResultModel>(Client.PostAsync("api/ic/container/listdynamic", request), nameof(ListDynamicAsync));
            return result;
        }

        /// <summary>
        /// Raw "listdynamic" POST.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawListDynamicAsync(MobileAsset.DTO.GridRequestModel request)
        {
            var result = await Client.PostAsync("api/ic/container/listdynamic", request);
            return result;
        }

        public virtual PelmeviaResult<MobileAsset.DTO.GridFilterResultModel> ListDynamic(MobileAsset.DTO.GridRequestModel request)
        {
            return AsyncPump.Run(() => this.ListDynamicAsync(request));
        }

		
        /// <summary>
        /// Same request shape as ListDynamic, but sent to "listdynamicunique". The result type is
        /// the same.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> ListDynamicUniqueAsyncAs<TT>(MobileAsset.DTO.GridRequestModel request)
            where TT : MobileAsset.DTO.GridFilterResultModel
        {
            var result = await this.DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/container/listdynamicunique", request), nameof(ListDynamicUniqueAsyncAs));
            return result;
        }

        public virtual PelmeviaResult<TT> ListDynamicUniqueAs<TT>(MobileAsset.DTO.GridRequestModel request)
            where TT : MobileAsset.DTO.GridFilterResultModel
        {
            return AsyncPump.Run(() => this.ListDynamicUniqueAsyncAs<TT>(request));
        }

        /// <summary>
        /// "listdynamicunique", decoded into the base result model.
        /// </summary>
        public virtual async Task<PelmeviaResult<MobileAsset.DTO.GridFilterResultModel>> ListDynamicUniqueAsync(MobileAsset.DTO.GridRequestModel request)
        {
            var result = await this.DecodePelmeviaResult<MobileAsset.DTO.GridFilterResultModel>(Client.PostAsync("api/ic/container/listdynamicunique", request), nameof(ListDynamicUniqueAsync));
            return result;
        }

        /// <summary>
        /// Raw "listdynamicunique" POST.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawListDynamicUniqueAsync(MobileAsset.DTO.GridRequestModel request)
        {
            var result = await Client.PostAsync("api/ic/container/listdynamicunique", request);
            return result;
        }

        public virtual PelmeviaResult<MobileAsset.DTO.GridFilterResultModel> ListDynamicUnique(MobileAsset.DTO.GridRequestModel request)
        {
            return AsyncPump.Run(() => this.ListDynamicUniqueAsync(request));
        }

		
        /// <summary>
        /// The parent id goes in the query and the grid request in the body: parentContainerId 4
        /// gives "api/ic/container/dynamiccontainerchildren?parentContainerId=4".
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> ListDynamicGetContainerChildrenAsyncAs<TT>(int parentContainerId, MobileAsset.DTO.GridRequestModel request)
            where TT : MobileAsset.DTO.GridFilterResultModel
        {
            var result = await this.DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/container/dynamiccontainerchildren?parentContainerId=" + parentContainerId, request), nameof(ListDynamicGetContainerChildrenAsyncAs));
            return result;
        }

        public virtual PelmeviaResult<TT> ListDynamicGetContainerChildrenAs<TT>(int parentContainerId, MobileAsset.DTO.GridRequestModel request)
            where TT : MobileAsset.DTO.GridFilterResultModel
        {
            return AsyncPump.Run(() => this.ListDynamicGetContainerChildrenAsyncAs<TT>(parentContainerId, request));
        }

        /// <summary>
        /// Same children query as the typed variant.
        /// </summary>
        public virtual async Task<PelmeviaResult<MobileAsset.DTO.GridFilterResultModel>> ListDynamicGetContainerChildrenAsync(int parentContainerId, MobileAsset.DTO.GridRequestModel request)
        {
            var result = await this.DecodePelmeviaResult<MobileAsset.DTO.GridFilterResultModel>(Client.PostAsync("api/ic/container/dynamiccontainerchildren?parentContainerId=" + parentContainerId, request), nameof(ListDynamicGetContainerChildrenAsync));
            return result;
        }

        /// <summary>
        /// Raw children POST with the parent id in the query.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawListDynamicGetContainerChildrenAsync(int parentContainerId, MobileAsset.DTO.GridRequestModel request)
        {
            var result = await Client.PostAsync("api/ic/container/dynamiccontainerchildren?parentContainerId=" + parentContainerId, request);
            return result;
        }

        public virtual PelmeviaResult<MobileAsset.DTO.GridFilterResultModel> ListDynamicGetContainerChildren(int parentContainerId, MobileAsset.DTO.GridRequestModel request)
        {
            return AsyncPump.Run(() => this.ListDynamicGetContainerChildrenAsync(parentContainerId, request));
        }

		
        /// <summary>
        /// Same as ListDynamicGetContainerChildren, but under the "checkout/" route prefix.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> ListDynamicGetContainerChildrenForCheckoutAsyncAs<TT>(int parentContainerId, MobileAsset.DTO.GridRequestModel request)
            where TT : MobileAsset.DTO.GridFilterResultModel
        {
            var result = await this.DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/container/checkout/dynamiccontainerchildren?parentContainerId=" + parentContainerId, request), nameof(ListDynamicGetContainerChildrenForCheckoutAsyncAs));
            return result;
        }

        public virtual PelmeviaResult<TT> ListDynamicGetContainerChildrenForCheckoutAs<TT>(int parentContainerId, MobileAsset.DTO.GridRequestModel request)
            where TT : MobileAsset.DTO.GridFilterResultModel
        {
            return AsyncPump.Run(() => this.ListDynamicGetContainerChildrenForCheckoutAsyncAs<TT>(parentContainerId, request));
        }

        /// <summary>
        /// "checkout/" children call, decoded into the base result model.
        /// </summary>
        public virtual async Task<PelmeviaResult<MobileAsset.DTO.GridFilterResultModel>> ListDynamicGetContainerChildrenForCheckoutAsync(int parentContainerId, MobileAsset.DTO.GridRequestModel request)
        {
            var result = await this.DecodePelmeviaResult<MobileAsset.DTO.GridFilterResultModel>(Client.PostAsync("api/ic/container/checkout/dynamiccontainerchildren?parentContainerId=" + parentContainerId, request), nameof(ListDynamicGetContainerChildrenForCheckoutAsync));
            return result;
        }

        /// <summary>
        /// Raw "checkout/" children POST.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawListDynamicGetContainerChildrenForCheckoutAsync(int parentContainerId, MobileAsset.DTO.GridRequestModel request)
        {
            var result = await Client.PostAsync("api/ic/container/checkout/dynamiccontainerchildren?parentContainerId=" + parentContainerId, request);
            return result;
        }

        public virtual PelmeviaResult<MobileAsset.DTO.GridFilterResultModel> ListDynamicGetContainerChildrenForCheckout(int parentContainerId, MobileAsset.DTO.GridRequestModel request)
        {
            return AsyncPump.Run(() => this.ListDynamicGetContainerChildrenForCheckoutAsync(parentContainerId, request));
        }

		
        /// <summary>
        /// Same as ListDynamicGetContainerChildren, but under the "checkin/" route prefix.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> ListDynamicGetContainerChildrenForCheckinAsyncAs<TT>(int parentContainerId, MobileAsset.DTO.GridRequestModel request)
            where TT : MobileAsset.DTO.GridFilterResultModel
        {
            var result = await this.DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/container/checkin/dynamiccontainerchildren?parentContainerId=" + parentContainerId, request), nameof(ListDynamicGetContainerChildrenForCheckinAsyncAs));
            return result;
        }

        public virtual PelmeviaResult<TT> ListDynamicGetContainerChildrenForCheckinAs<TT>(int parentContainerId, MobileAsset.DTO.GridRequestModel request)
            where TT : MobileAsset.DTO.GridFilterResultModel
        {
            return AsyncPump.Run(() => this.ListDynamicGetContainerChildrenForCheckinAsyncAs<TT>(parentContainerId, request));
        }

        /// <summary>
        /// "checkin/" children call, decoded into the base result model.
        /// </summary>
        public virtual async Task<PelmeviaResult<MobileAsset.DTO.GridFilterResultModel>> ListDynamicGetContainerChildrenForCheckinAsync(int parentContainerId, MobileAsset.DTO.GridRequestModel request)
        {
            var result = await this.DecodePelmeviaResult<MobileAsset.DTO.GridFilterResultModel>(Client.PostAsync("api/ic/container/checkin/dynamiccontainerchildren?parentContainerId=" + parentContainerId, request), nameof(ListDynamicGetContainerChildrenForCheckinAsync));
            return result;
        }

        /// <summary>
        /// Raw "checkin/" children POST.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawListDynamicGetContainerChildrenForCheckinAsync(int parentContainerId, MobileAsset.DTO.GridRequestModel request)
        {
            var result = await Client.PostAsync("api/ic/container/checkin/dynamiccontainerchildren?parentContainerId=" + parentContainerId, request);
            return result;
        }

        public virtual PelmeviaResult<MobileAsset.DTO.GridFilterResultModel> ListDynamicGetContainerChildrenForCheckin(int parentContainerId, MobileAsset.DTO.GridRequestModel request)
        {
            return AsyncPump.Run(() => this.ListDynamicGetContainerChildrenForCheckinAsync(parentContainerId, request));
        }

		
        /// <summary>
        /// Unique counterpart of the parentless GetUsingServerSideFilter: it posts to
        /// "containerfilterunique" instead of "containerfilter".
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetUsingServerSideFilterUniqueAsyncAs<TT>(MobileAsset.DTO.GridRequestModel model)
            where TT : MobileAsset.DTO.IC.ItemContainerModel
        {
            var result = await this.DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/container/containerfilterunique", model), nameof(GetUsingServerSideFilterUniqueAsyncAs));
            return result;
        }

        public virtual PelmeviaResult<TT> GetUsingServerSideFilterUniqueAs<TT>(MobileAsset.DTO.GridRequestModel model)
            where TT : MobileAsset.DTO.IC.ItemContainerModel
        {
            return AsyncPump.Run(() => this.GetUsingServerSideFilterUniqueAsyncAs<TT>(model));
        }

        /// <summary>
        /// "containerfilterunique", decoded into the base container model.
        /// </summary>
        public virtual async Task<PelmeviaResult<MobileAsset.DTO.IC.ItemContainerModel>> GetUsingServerSideFilterUniqueAsync(MobileAsset.DTO.GridRequestModel model)
        {
            var result = await this.DecodePelmeviaResult<MobileAsset.DTO.IC.ItemContainerModel>(Client.PostAsync("api/ic/container/containerfilterunique", model), nameof(GetUsingServerSideFilterUniqueAsync));
            return result;
        }

        /// <summary>
        /// Raw "containerfilterunique" POST.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetUsingServerSideFilterUniqueAsync(MobileAsset.DTO.GridRequestModel model)
        {
            var result = await Client.PostAsync("api/ic/container/containerfilterunique", model);
            return result;
        }

        public virtual PelmeviaResult<MobileAsset.DTO.IC.ItemContainerModel> GetUsingServerSideFilterUnique(MobileAsset.DTO.GridRequestModel model)
        {
            return AsyncPump.Run(() => this.GetUsingServerSideFilterUniqueAsync(model));
        }

        #region IClientBase Implementation

        /// <summary>
        /// Explicit interface members forward to the base, so code that holds only
        /// Interfaces.IClientBase sees the same HTTP client these calls use.
        /// </summary>
        IPelmeviaHttpClient Interfaces.IClientBase.Client
        {
            get { return base.Client; }
        }

        /// <summary>
        /// Forwards base.Log. The one-argument constructor supplies a new PelmeviaTraceLogging to
        /// the base.
        /// </summary>
        IPelmeviaLogging Interfaces.IClientBase.Log
        {
            get { return base.Log; }
        }

        /// <summary>
        /// Forwards base.Response. Nothing in this class assigns it.
        /// </summary>
        HttpResponseMessage Interfaces.IClientBase.Response
        {
            get { return base.Response; }
        }

        /// <summary>
        /// Passes the list straight to base.ExtractMessages.
        /// </summary>
        string Interfaces.IClientBase.ExtractMessages(List<WtResult> Messages)
        {
            return base.ExtractMessages(Messages);
        }

        #endregion
    }

}
