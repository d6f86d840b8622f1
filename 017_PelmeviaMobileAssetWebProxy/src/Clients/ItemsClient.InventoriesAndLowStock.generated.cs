/*
 * Wraps the server's item inventory, available-location, inventory lookup, flat inventory grid,
 * mass update, low-stock and inventory-item creation endpoints, and holds In helpers that walk
 * item-related DTO graphs. Each endpoint is sent through this.Client as a GET or POST. Its async
 * form hands the still-pending response task, with its own method name, to DecodePelmeviaResult. A
 * Raw form returns the HttpResponseMessage undecoded, and a synchronous form runs the async one
 * through AsyncPump.Run. The In helpers route each nested member through the In overload chosen by
 * its type, write the result back, and return the same instance.
 */
namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    
    
    public partial class ItemsClient : ClientExtensions, Pelmevia.MobileAsset.Web.Proxy.Interfaces.IItemsClient
    {
        
        /// <summary>
        /// Passes DateCode through the In overload picked by its declared type and returns the very
        /// object it was given. A null dto is returned as null with no call made, the same null
        /// rule every single-object helper here follows.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.InventorySearchParameters In(Pelmevia.MobileAsset.DTO.InventorySearchParameters dto)
        {
            // This guard keeps the helpers from dereferencing a missing sub-object, so a model
            // whose optional child is null passes through unchanged rather than throwing.
            if (dto != null)
            {
                // Writing the return value back is what keeps the change. For a value-type field,
                // the overload can only hand back a new value and cannot alter the stored one, so
                // dropping the assignment would silently lose the rewrite.
                dto.DateCode = this.In(dto.DateCode);
            }
            return dto;
        }
        
        /// <summary>
        /// Visits every nested part of an item that the helpers know about: bill of materials,
        /// sales tax code, the four asset begin and end dates, attachment data, custom fields and
        /// geo location. Each assignment reads and writes only its own field, so they do not depend
        /// on one another's order. The object is updated in place and returned.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.IC.ItemModel In(Pelmevia.MobileAsset.DTO.IC.ItemModel dto)
        {
            if (dto != null)
            {
                // Which In runs here is fixed at compile time by the field's declared type. If a
                // DTO field changes type, this call is silently redirected to another overload, or
                // stops compiling if none fits.
                dto.BillOfMaterials = this.In(dto.BillOfMaterials);
                dto.SalesTaxCode = this.In(dto.SalesTaxCode);
                // Each asset begin and end date is routed on its own. No check that a begin date
                // falls before its end date is made here.
                dto.AssetDepreciationBeginDate = this.In(dto.AssetDepreciationBeginDate);
                dto.AssetDepreciationEndDate = this.In(dto.AssetDepreciationEndDate);
                dto.AssetWarrantyBeginDate = this.In(dto.AssetWarrantyBeginDate);
                dto.AssetWarrantyEndDate = this.In(dto.AssetWarrantyEndDate);
                // Attachment data, custom fields and geo location reach the helpers further down
                // whose parameter types match these fields, and those helpers descend one more
                // level into their own date members.
                dto.AttachmentData = this.In(dto.AttachmentData);
                dto.CustomFields = this.In(dto.CustomFields);
                dto.GeoLocation = this.In(dto.GeoLocation);
            }
            return dto;
        }
        
        /// <summary>
        /// Handles one bill-of-materials entry: its created, last-updated and revision dates, plus
        /// its own sales tax code. That code is resolved by type in the same way as the item's
        /// SalesTaxCode, so both levels get identical treatment.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsModel In(Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsModel dto)
        {
            if (dto != null)
            {
                dto.ItemBomCreatedDate = this.In(dto.ItemBomCreatedDate);
                dto.ItemBomLastUpdatedDate = this.In(dto.ItemBomLastUpdatedDate);
                dto.RevisionDate = this.In(dto.RevisionDate);
                dto.SalesTaxCode = this.In(dto.SalesTaxCode);
            }
            return dto;
        }
        
        /// <summary>
        /// Leaf helper for a sales tax code. Only SalesTaxCodeCreatedDate is routed, and every
        /// other member passes through as received.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.IC.ItemSalesTaxCodeModel In(Pelmevia.MobileAsset.DTO.IC.ItemSalesTaxCodeModel dto)
        {
            if (dto != null)
            {
                dto.SalesTaxCodeCreatedDate = this.In(dto.SalesTaxCodeCreatedDate);
            }
            return dto;
        }
        
        /// <summary>
        /// Leaf helper for an attachment. Only AttachmentUploadedDate is routed, and the rest of
        /// the attachment is left alone.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.AttachmentModel In(Pelmevia.MobileAsset.DTO.AttachmentModel dto)
        {
            if (dto != null)
            {
                dto.AttachmentUploadedDate = this.In(dto.AttachmentUploadedDate);
            }
            return dto;
        }
        
        /// <summary>
        /// Leaf helper for one custom-field value. Only DcfDateValue is routed, so custom values
        /// held in other members of the model are not touched.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.DcfValueModel In(Pelmevia.MobileAsset.DTO.DcfValueModel dto)
        {
            if (dto != null)
            {
                dto.DcfDateValue = this.In(dto.DcfDateValue);
            }
            return dto;
        }
        
        /// <summary>
        /// Leaf helper for a location fix. Only TimeUTC is routed, and no other member of the
        /// object is changed.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.GeoLocation In(Pelmevia.MobileAsset.DTO.GeoLocation dto)
        {
            if (dto != null)
            {
                dto.TimeUTC = this.In(dto.TimeUTC);
            }
            return dto;
        }
        
        /// <summary>
        /// Handles a supplier link. Its two note collections, its custom fields and AttachmentNames
        /// are each passed to the overload matching their declared types. The notes end up in the
        /// NoteModel helpers when they have those types.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.IC.ItemSupplierModel In(Pelmevia.MobileAsset.DTO.IC.ItemSupplierModel dto)
        {
            if (dto != null)
            {
                dto.ItemSupplierNotes = this.In(dto.ItemSupplierNotes);
                dto.SupplierNotes = this.In(dto.SupplierNotes);
                dto.CustomFields = this.In(dto.CustomFields);
                dto.AttachmentNames = this.In(dto.AttachmentNames);
            }
            return dto;
        }
        
        /// <summary>
        /// Leaf helper for a note. Only NoteDate is routed.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.NoteModel In(Pelmevia.MobileAsset.DTO.NoteModel dto)
        {
            if (dto != null)
            {
                dto.NoteDate = this.In(dto.NoteDate);
            }
            return dto;
        }
        
        /// <summary>
        /// Handles an item location by routing its notes and custom fields. It follows the same
        /// shape as the site helper below, which differs only in the notes member it reads.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.ItemLocationModel In(Pelmevia.MobileAsset.DTO.ItemLocationModel dto)
        {
            if (dto != null)
            {
                dto.LocationNotes = this.In(dto.LocationNotes);
                dto.CustomFields = this.In(dto.CustomFields);
            }
            return dto;
        }
        
        /// <summary>
        /// Handles an item site by routing SiteNotes and CustomFields. As everywhere here, the
        /// object is changed in place and returned.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.ItemSiteModel In(Pelmevia.MobileAsset.DTO.ItemSiteModel dto)
        {
            if (dto != null)
            {
                dto.SiteNotes = this.In(dto.SiteNotes);
                dto.CustomFields = this.In(dto.CustomFields);
            }
            return dto;
        }
        
        /// <summary>
        /// Runs the single-object helper on every bill-of-materials entry in list order. For a list
        /// of three entries, the delegate is called three times, once per entry. A null list is
        /// returned as null, and an empty list is returned with no calls made.
        /// </summary>
        protected System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsModel> In(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsModel> list)
        {
            if (list != null)
            {
                // The list that ConvertAll builds from the delegate's return values is not kept.
                // The effect rests entirely on the per-item helper updating each element in place,
                // and the caller receives the same list instance it passed in.
                list.ConvertAll<Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsModel>(delegate(Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsModel iItem)
                {
                    // This call binds to the single-object overload for the element type, not back
                    // to this list overload, so it does not recurse on the list.
                    return this.In(iItem);
                });
            }
            return list;
        }
        
        /// <summary>
        /// Same element-by-element pass for attachments. Each entry gets its AttachmentUploadedDate
        /// routed, and the original list is returned.
        /// </summary>
        protected System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.AttachmentModel> In(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.AttachmentModel> list)
        {
            if (list != null)
            {
                list.ConvertAll<Pelmevia.MobileAsset.DTO.AttachmentModel>(delegate(Pelmevia.MobileAsset.DTO.AttachmentModel iItem)
                {
                    return this.In(iItem);
                });
            }
            return list;
        }
        
        /// <summary>
        /// Same element-by-element pass for custom-field values. Each entry gets its DcfDateValue
        /// routed.
        /// </summary>
        protected System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.DcfValueModel> In(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.DcfValueModel> list)
        {
            if (list != null)
            {
                list.ConvertAll<Pelmevia.MobileAsset.DTO.DcfValueModel>(delegate(Pelmevia.MobileAsset.DTO.DcfValueModel iItem)
                {
                    return this.In(iItem);
                });
            }
            return list;
        }
        
        /// <summary>
        /// Same pass for supplier links. Each entry then descends into its own notes, custom fields
        /// and attachment names, so one call here can touch several levels of nesting.
        /// </summary>
        protected System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemSupplierModel> In(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemSupplierModel> list)
        {
            if (list != null)
            {
                list.ConvertAll<Pelmevia.MobileAsset.DTO.IC.ItemSupplierModel>(delegate(Pelmevia.MobileAsset.DTO.IC.ItemSupplierModel iItem)
                {
                    return this.In(iItem);
                });
            }
            return list;
        }
        
        /// <summary>
        /// Same pass for notes, routing NoteDate on each entry.
        /// </summary>
        protected System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.NoteModel> In(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.NoteModel> list)
        {
            if (list != null)
            {
                list.ConvertAll<Pelmevia.MobileAsset.DTO.NoteModel>(delegate(Pelmevia.MobileAsset.DTO.NoteModel iItem)
                {
                    return this.In(iItem);
                });
            }
            return list;
        }
        
        /// <summary>
        /// Same pass for item locations. Each entry descends into its notes and custom fields.
        /// </summary>
        protected System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ItemLocationModel> In(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ItemLocationModel> list)
        {
            if (list != null)
            {
                list.ConvertAll<Pelmevia.MobileAsset.DTO.ItemLocationModel>(delegate(Pelmevia.MobileAsset.DTO.ItemLocationModel iItem)
                {
                    return this.In(iItem);
                });
            }
            return list;
        }
        
        /// <summary>
        /// Same pass for item sites. Each entry descends into its notes and custom fields.
        /// </summary>
        protected System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ItemSiteModel> In(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ItemSiteModel> list)
        {
            if (list != null)
            {
                list.ConvertAll<Pelmevia.MobileAsset.DTO.ItemSiteModel>(delegate(Pelmevia.MobileAsset.DTO.ItemSiteModel iItem)
                {
                    return this.In(iItem);
                });
            }
            return list;
        }

		/// <summary>
		/// Convenience constructor. It logs through PelmeviaTraceLogging and passes no time zone id
		/// to the base class.
		/// </summary>
		public ItemsClient(Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient) : 
				this(httpClient, new Pelmevia.Common.Logging.PelmeviaTraceLogging(), null)
        {
        }

        /// <summary>
        /// Hands all three values straight to the base class. timezoneInfoId may be omitted, and it
        /// then reaches the base as null, exactly as with the one-argument constructor.
        /// </summary>
        public ItemsClient(Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient, Pelmevia.Common.Interface.IPelmeviaLogging log, Pelmevia.Common.Class.TimeZoneInfoId timezoneInfoId = null) : 
                base(httpClient, log, timezoneInfoId)
        {
        }

        /// <summary>
        /// return the transform for the specified class
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetItemInventoriesAsyncAs<TT>(int id)
                    where TT : Pelmevia.MobileAsset.DTO.IC.ItemInventoryModel
        {
            // api/ic/item/inventory/<id>";
            return await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>(
                this.Client.GetAsync(("api/ic/item/inventory/" 
                                + (id + "")))
                , "GetItemInventoriesAsyncAs");
        }
        /// <summary>
        /// Synchronous form of the generic inventory lookup. TT lets a caller decode the returned
        /// list straight into a subclass of ItemInventoryModel. For id 42 the request is a GET to
        /// api/ic/item/inventory/42.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetItemInventoriesAs<TT>(int id)
                    where TT : Pelmevia.MobileAsset.DTO.IC.ItemInventoryModel
        {
            // AsyncPump.Run blocks the calling thread until the async method finishes and returns
            // its result. This form is for callers that cannot await, and the underlying request
            // is unchanged.
            return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>>(() => this.GetItemInventoriesAsyncAs<TT>(id));
        }

        /// <summary>
        /// return the transform for Pelmevia.MobileAsset.DTO.IC.ItemInventoryModel
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemInventoryModel>>> GetItemInventoriesAsync(int id)
        {
            // api/ic/item/inventory/<id>";
            return await this.DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemInventoryModel>>(
                this.Client.GetAsync(("api/ic/item/inventory/" 
                                + (id + "")))
                , "GetItemInventoriesAsync");
        }


        /// <summary>
        /// return the raw, unprocessed return, for special case handling
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetItemInventoriesAsync(int id)
        {
            // api/ic/item/inventory/<id>";
            return await this.Client.GetAsync(("api/ic/item/inventory/" 
                            + (id + "")));
        }
        /// <summary>
        /// return the default transform for Pelmevia.MobileAsset.DTO.IC.ItemInventoryModel
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemInventoryModel>> GetItemInventories(int id)
        {
            // The URL is built by concatenating the int, so zero or a negative id such as -5 is
            // sent as written, for example api/ic/item/inventory/-5, with no client-side check.
            return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemInventoryModel>>>(() => this.GetItemInventoriesAsync(id));
        }

        /// <summary>
        /// return the transform for the specified class
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetAvailableLocationsAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.InventorySearch search)
                    where TT : Pelmevia.MobileAsset.DTO.IC.ItemInventoryModel
        {
            // api/ic/item/available-locations";
            return await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>(
                this.Client.PostAsync(("api/ic/item/available-locations"
                            + ""), search)
                , "GetAvailableLocationsAsyncAs");
        }
        /// <summary>
        /// Sends the InventorySearch as the POST body to api/ic/item/available-locations. The
        /// trailing + "" on the path appends nothing, so no query string is added. The search
        /// object is neither checked nor run through any In helper before sending.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetAvailableLocationsAs<TT>(Pelmevia.MobileAsset.DTO.IC.InventorySearch search)
                    where TT : Pelmevia.MobileAsset.DTO.IC.ItemInventoryModel
        {
            // Blocks until the generic async call completes. Its decoding into List<TT> is
            // unchanged by running it this way.
            return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>>(() => this.GetAvailableLocationsAsyncAs<TT>(search));
        }

        /// <summary>
        /// return the transform for Pelmevia.MobileAsset.DTO.IC.ItemInventoryModel
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemInventoryModel>>> GetAvailableLocationsAsync(Pelmevia.MobileAsset.DTO.IC.InventorySearch search)
        {
            // api/ic/item/available-locations";
            return await this.DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemInventoryModel>>(
                this.Client.PostAsync(("api/ic/item/available-locations"
                            + ""), search)
                , "GetAvailableLocationsAsync");
        }


        /// <summary>
        /// return the raw, unprocessed return, for special case handling
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetAvailableLocationsAsync(Pelmevia.MobileAsset.DTO.IC.InventorySearch search)
        {
            // api/ic/item/available-locations";
            return await this.Client.PostAsync(("api/ic/item/available-locations"
                            + ""), search);
        }
        /// <summary>
        /// return the default transform for Pelmevia.MobileAsset.DTO.IC.ItemInventoryModel
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemInventoryModel>> GetAvailableLocations(Pelmevia.MobileAsset.DTO.IC.InventorySearch search)
        {
            // Uses the same path and body as the raw available-locations call. Here the response
            // goes through DecodePelmeviaResult into a list of ItemInventoryModel rather than
            // being returned as an HttpResponseMessage.
            return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemInventoryModel>>>(() => this.GetAvailableLocationsAsync(search));
        }

        /// <summary>
        /// return the transform for the specified class
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> SearchInventoriesAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.InventorySearch search)
                    where TT : Pelmevia.MobileAsset.DTO.IC.ItemInventoryModel
        {
            // api/ic/item/inventory/lookup";
            return await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>(
                this.Client.PostAsync(("api/ic/item/inventory/lookup"
                            + ""), search)
                , "SearchInventoriesAsyncAs");
        }
        /// <summary>
        /// Takes the same InventorySearch body type as the available-locations calls but posts to
        /// api/ic/item/inventory/lookup. The two request families differ only in the endpoint path.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> SearchInventoriesAs<TT>(Pelmevia.MobileAsset.DTO.IC.InventorySearch search)
                    where TT : Pelmevia.MobileAsset.DTO.IC.ItemInventoryModel
        {
            // Blocks until the generic lookup finishes and returns its decoded List<TT> wrapped in
            // PelmeviaResult.
            return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>>(() => this.SearchInventoriesAsyncAs<TT>(search));
        }

        /// <summary>
        /// return the transform for Pelmevia.MobileAsset.DTO.IC.ItemInventoryModel
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemInventoryModel>>> SearchInventoriesAsync(Pelmevia.MobileAsset.DTO.IC.InventorySearch search)
        {
            // api/ic/item/inventory/lookup";
            return await this.DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemInventoryModel>>(
                this.Client.PostAsync(("api/ic/item/inventory/lookup"
                            + ""), search)
                , "SearchInventoriesAsync");
        }


        /// <summary>
        /// return the raw, unprocessed return, for special case handling
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawSearchInventoriesAsync(Pelmevia.MobileAsset.DTO.IC.InventorySearch search)
        {
            // api/ic/item/inventory/lookup";
            return await this.Client.PostAsync(("api/ic/item/inventory/lookup"
                            + ""), search);
        }
        /// <summary>
        /// return the default transform for Pelmevia.MobileAsset.DTO.IC.ItemInventoryModel
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemInventoryModel>> SearchInventories(Pelmevia.MobileAsset.DTO.IC.InventorySearch search)
        {
            // Blocking form of the inventory lookup. Its async counterpart passes the unawaited
            // PostAsync task into DecodePelmeviaResult, so sending and decoding both happen inside
            // that single awaited call.
            return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemInventoryModel>>>(() => this.SearchInventoriesAsync(search));
        }

        /// <summary>
        /// return the transform for the specified class
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> PostItemInventoriesFlatAsyncAs<TT>(int id, Pelmevia.MobileAsset.DTO.GridRequestModel request)
                    where TT : Pelmevia.MobileAsset.DTO.GridFilterResultModel
        {
            // api/ic/item/inventory/flat?id={id}";
            return await this.DecodePelmeviaResult<TT>(
                this.Client.PostAsync(("api/ic/item/inventory/flat?id=" 
                                + (id + "")), request)
                , "PostItemInventoriesFlatAsyncAs");
        }
        /// <summary>
        /// Unlike the other POST calls here, the id travels in the query string while the
        /// GridRequestModel is the body; id 7 gives api/ic/item/inventory/flat?id=7. The result is
        /// one GridFilterResultModel, or a TT derived from it, not a list.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> PostItemInventoriesFlatAs<TT>(int id, Pelmevia.MobileAsset.DTO.GridRequestModel request)
                    where TT : Pelmevia.MobileAsset.DTO.GridFilterResultModel
        {
            // Blocks on the generic flat-grid call, keeping both the id query parameter and the
            // request body as given.
            return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<TT>>(() => this.PostItemInventoriesFlatAsyncAs<TT>(id, request));
        }

        /// <summary>
        /// return the transform for Pelmevia.MobileAsset.DTO.GridFilterResultModel
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel>> PostItemInventoriesFlatAsync(int id, Pelmevia.MobileAsset.DTO.GridRequestModel request)
        {
            // api/ic/item/inventory/flat?id={id}";
            return await this.DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel>(
                this.Client.PostAsync(("api/ic/item/inventory/flat?id=" 
                                + (id + "")), request)
                , "PostItemInventoriesFlatAsync");
        }


        /// <summary>
        /// return the raw, unprocessed return, for special case handling
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawPostItemInventoriesFlatAsync(int id, Pelmevia.MobileAsset.DTO.GridRequestModel request)
        {
            // api/ic/item/inventory/flat?id={id}";
            return await this.Client.PostAsync(("api/ic/item/inventory/flat?id=" 
                            + (id + "")), request);
        }
        /// <summary>
        /// return the default transform for Pelmevia.MobileAsset.DTO.GridFilterResultModel
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel> PostItemInventoriesFlat(int id, Pelmevia.MobileAsset.DTO.GridRequestModel request)
        {
            // Blocking form of the flat inventory grid request. A zero or negative id is placed in
            // the query string without any client-side check.
            return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel>>(() => this.PostItemInventoriesFlatAsync(id, request));
        }

        /// <summary>
        /// return the transform for System.Int32
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<int>> PostMassUpdateItemsAsync(Pelmevia.MobileAsset.DTO.ItemMassUpdateModel model)
        {
            // api/ic/item/mass-update";
            return await this.DecodePelmeviaResult<int>(
                this.Client.PostAsync(("api/ic/item/mass-update"
                            + ""), model)
                , "PostMassUpdateItemsAsync");
        }


        /// <summary>
        /// return the raw, unprocessed return, for special case handling
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawPostMassUpdateItemsAsync(Pelmevia.MobileAsset.DTO.ItemMassUpdateModel model)
        {
            // api/ic/item/mass-update";
            return await this.Client.PostAsync(("api/ic/item/mass-update"
                            + ""), model);
        }
        /// <summary>
        /// return the default transform for System.Int32
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<int> PostMassUpdateItems(Pelmevia.MobileAsset.DTO.ItemMassUpdateModel model)
        {
            // Blocks on the mass-update POST to api/ic/item/mass-update. The ItemMassUpdateModel
            // is sent as the body, and the decoded response is read as a single int inside
            // PelmeviaResult.
            return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<int>>(() => this.PostMassUpdateItemsAsync(model));
        }

        /// <summary>
        /// return the transform for the specified class
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> GetLowStockItemsDynamicListAsyncAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel model)
                    where TT : Pelmevia.MobileAsset.DTO.GridFilterResultModel
        {
            // api/ic/item/getlowStockItemdynamiclist";
            return await this.DecodePelmeviaResult<TT>(
                this.Client.PostAsync(("api/ic/item/getlowStockItemdynamiclist"
                            + ""), model)
                , "GetLowStockItemsDynamicListAsyncAs");
        }
        /// <summary>
        /// Generic form of the low-stock items grid. The path's mixed casing,
        /// getlowStockItemdynamiclist, is sent exactly as written, so editing the string changes
        /// the URL the server receives.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> GetLowStockItemsDynamicListAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel model)
                    where TT : Pelmevia.MobileAsset.DTO.GridFilterResultModel
        {
            // Blocks until the generic low-stock items call completes and returns its TT result.
            return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<TT>>(() => this.GetLowStockItemsDynamicListAsyncAs<TT>(model));
        }

        /// <summary>
        /// return the transform for Pelmevia.MobileAsset.DTO.GridFilterResultModel
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel>> GetLowStockItemsDynamicListAsync(Pelmevia.MobileAsset.DTO.GridRequestModel model)
        {
            // api/ic/item/getlowStockItemdynamiclist";
            return await this.DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel>(
                this.Client.PostAsync(("api/ic/item/getlowStockItemdynamiclist"
                            + ""), model)
                , "GetLowStockItemsDynamicListAsync");
        }


        /// <summary>
        /// return the raw, unprocessed return, for special case handling
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetLowStockItemsDynamicListAsync(Pelmevia.MobileAsset.DTO.GridRequestModel model)
        {
            // api/ic/item/getlowStockItemdynamiclist";
            return await this.Client.PostAsync(("api/ic/item/getlowStockItemdynamiclist"
                            + ""), model);
        }
        /// <summary>
        /// return the default transform for Pelmevia.MobileAsset.DTO.GridFilterResultModel
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel> GetLowStockItemsDynamicList(Pelmevia.MobileAsset.DTO.GridRequestModel model)
        {
            // Blocking form of the low-stock items grid, decoded as GridFilterResultModel.
            return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel>>(() => this.GetLowStockItemsDynamicListAsync(model));
        }

        /// <summary>
        /// return the transform for the specified class
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> GetLowStockItemSiteDynamicListAsyncAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel model)
                    where TT : Pelmevia.MobileAsset.DTO.GridFilterResultModel
        {
            // api/ic/item/GetLowStockItemSiteDynamicList";
            return await this.DecodePelmeviaResult<TT>(
                this.Client.PostAsync(("api/ic/item/GetLowStockItemSiteDynamicList"
                            + ""), model)
                , "GetLowStockItemSiteDynamicListAsyncAs");
        }
        /// <summary>
        /// Generic form of the low-stock per-site grid. It shares the GridRequestModel body and
        /// result types with the low-stock items calls and differs only in posting to
        /// api/ic/item/GetLowStockItemSiteDynamicList.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> GetLowStockItemSiteDynamicListAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel model)
                    where TT : Pelmevia.MobileAsset.DTO.GridFilterResultModel
        {
            // Blocks until the generic per-site call completes and returns its TT result.
            return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<TT>>(() => this.GetLowStockItemSiteDynamicListAsyncAs<TT>(model));
        }

        /// <summary>
        /// return the transform for Pelmevia.MobileAsset.DTO.GridFilterResultModel
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel>> GetLowStockItemSiteDynamicListAsync(Pelmevia.MobileAsset.DTO.GridRequestModel model)
        {
            // api/ic/item/GetLowStockItemSiteDynamicList";
            return await this.DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel>(
                this.Client.PostAsync(("api/ic/item/GetLowStockItemSiteDynamicList"
                            + ""), model)
                , "GetLowStockItemSiteDynamicListAsync");
        }


        /// <summary>
        /// return the raw, unprocessed return, for special case handling
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetLowStockItemSiteDynamicListAsync(Pelmevia.MobileAsset.DTO.GridRequestModel model)
        {
            // api/ic/item/GetLowStockItemSiteDynamicList";
            return await this.Client.PostAsync(("api/ic/item/GetLowStockItemSiteDynamicList"
                            + ""), model);
        }
        /// <summary>
        /// return the default transform for Pelmevia.MobileAsset.DTO.GridFilterResultModel
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel> GetLowStockItemSiteDynamicList(Pelmevia.MobileAsset.DTO.GridRequestModel model)
        {
            // Blocking form of the per-site low-stock grid. Like every synchronous wrapper in this
            // class, it adds no behavior beyond waiting on its async counterpart.
            return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel>>(() => this.GetLowStockItemSiteDynamicListAsync(model));
        }

        /// <summary>
        /// return the transform for the specified class
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> CreateInventoryItemAsyncAs<TT>(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ItemInventoryInfo> listItems)
                    where TT : Pelmevia.MobileAsset.DTO.Results
        {
            // api/ic/item/createInventoryItems";
            return await this.DecodePelmeviaResult<TT>(
                this.Client.PostAsync(("api/ic/item/createInventoryItems"
                            + ""), listItems)
                , "CreateInventoryItemAsyncAs");
        }
    }
}
