using System.Collections.Generic;
using System.Threading.Tasks;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    #region ContractsClient

    /// <summary>
    /// Every operation comes in up to five forms. ...AsyncAs&lt;TT&gt; decodes into a caller-chosen
    /// subtype of the base DTO. ...Async decodes into the base DTO itself. Raw...Async returns the
    /// undecoded HttpResponseMessage. The blocking ...As&lt;TT&gt; and plain forms wrap the async
    /// ones. Only the create and update paths (Create, Update, Post, Put) run outgoing DTOs through
    /// In, and no response is ever run through In.
    /// </summary>
    public class ContractsClient : ClientExtensions, Pelmevia.MobileAsset.Web.Proxy.Interfaces.IContractsClient
    {
        #region In Translations

        /// <summary> Translate DTO values into local timezone values Operator
        /// 
        /// </summary> 
        protected Pelmevia.MobileAsset.DTO.ContractModelInfo In(Pelmevia.MobileAsset.DTO.ContractModelInfo dto)
        {
            // A null dto is returned as null without error, so callers need no null check of their
            // own.
            if (dto != null)
            {
                // Only the header is translated. Any other content of ContractModelInfo is sent
                // exactly as the caller set it.
                dto.ContractHeader = In(dto.ContractHeader);
            }
            return dto;
        }

        /// <summary> Translate DTO values into local timezone values Operator
        /// 
        /// </summary> 
        protected Pelmevia.MobileAsset.DTO.ContractModelHeaderInfo In(Pelmevia.MobileAsset.DTO.ContractModelHeaderInfo dto)
        {
            if (dto != null)
            {
                // Each field is written back onto the caller's object, so after a send the
                // caller's DTO holds the translated values. Passing that same object to a second
                // call runs it through In again.
                dto.BeginDate = In(dto.BeginDate);
                dto.EndDate = In(dto.EndDate);
                // Notes and custom fields are collections. They go through the list overloads,
                // which translate each element's date in place.
                dto.Notes = In(dto.Notes);
                dto.CustomFields = In(dto.CustomFields);
            }
            return dto;
        }

        /// <summary> Translate DTO values into local timezone values Operator
        /// 
        /// </summary> 
        protected Pelmevia.MobileAsset.DTO.NoteInfo In(Pelmevia.MobileAsset.DTO.NoteInfo dto)
        {
            if (dto != null)
            {
                // Only NoteDate is translated; every other field of the note is left unchanged.
                dto.NoteDate = In(dto.NoteDate);
            }
            return dto;
        }

        /// <summary> Translate DTO values into local timezone values Operator
        /// 
        /// </summary> 
        protected Pelmevia.MobileAsset.DTO.DcfValueInfo In(Pelmevia.MobileAsset.DTO.DcfValueInfo dto)
        {
            if (dto != null)
            {
                // Only the date value of a custom field is translated; its other values pass
                // through unchanged.
                dto.DcfDateValue = In(dto.DcfDateValue);
            }
            return dto;
        }

        /// <summary> Translate DTO values into local timezone values Operator
        /// 
        /// </summary> 
        protected Pelmevia.MobileAsset.DTO.ContractModel In(Pelmevia.MobileAsset.DTO.ContractModel dto)
        {
            if (dto != null)
            {
                // The begin and end dates, the notes, the custom fields and the attachments are
                // all translated on the caller's object in place. Each property goes to the In
                // overload that matches its declared type.
                dto.ContractBeginDate = In(dto.ContractBeginDate);
                dto.ContractEndDate = In(dto.ContractEndDate);
                dto.ContractNotes = In(dto.ContractNotes);
                dto.CustomFields = In(dto.CustomFields);
                // AttachmentNames goes through the In overload matching its declared type, like
                // the other members.
                dto.AttachmentNames = In(dto.AttachmentNames);
            }
            return dto;
        }

        /// <summary> Translate DTO values into local timezone values Operator
        /// 
        /// </summary> 
        protected Pelmevia.MobileAsset.DTO.NoteModel In(Pelmevia.MobileAsset.DTO.NoteModel dto)
        {
            if (dto != null)
            {
                // Only NoteDate is translated; the rest of the note model is untouched.
                dto.NoteDate = In(dto.NoteDate);
            }
            return dto;
        }

        /// <summary> Translate DTO values into local timezone values Operator
        /// 
        /// </summary> 
        protected Pelmevia.MobileAsset.DTO.DcfValueModel In(Pelmevia.MobileAsset.DTO.DcfValueModel dto)
        {
            if (dto != null)
            {
                // Only the date value is translated; other custom-field values are untouched.
                dto.DcfDateValue = In(dto.DcfDateValue);
            }
            return dto;
        }

        /// <summary> Translate DTO values into local timezone values Operator
        /// 
        /// </summary> 
        protected Pelmevia.MobileAsset.DTO.AttachmentModel In(Pelmevia.MobileAsset.DTO.AttachmentModel dto)
        {
            if (dto != null)
            {
                // Only the upload date is translated; the rest of the attachment model is
                // untouched.
                dto.AttachmentUploadedDate = In(dto.AttachmentUploadedDate);
            }
            return dto;
        }


        /// <summary> Translate DTO values into local timezone values Operator
        /// 
        /// </summary> 
        protected List<Pelmevia.MobileAsset.DTO.ContractModelInfo> In(List<Pelmevia.MobileAsset.DTO.ContractModelInfo> list)
        {
            if (list != null)
            {
                // The list ConvertAll builds is not kept. The translation still takes effect
                // because the element overload changes each item in place. The list returned is
                // the same instance the caller passed, now holding altered items. A null item is
                // passed through unchanged, and an empty list is returned as is.
                list.ConvertAll<Pelmevia.MobileAsset.DTO.ContractModelInfo>(iItem =>
                {
                    return In(iItem);
                });
            }
            return list;
        }

        /// <summary> Translate DTO values into local timezone values Operator
        /// 
        /// </summary> 
        protected List<Pelmevia.MobileAsset.DTO.NoteInfo> In(List<Pelmevia.MobileAsset.DTO.NoteInfo> list)
        {
            if (list != null)
            {
                // Works through in-place changes to each item, as in the ContractModelInfo list
                // overload; the list returned is the caller's own instance.
                list.ConvertAll<Pelmevia.MobileAsset.DTO.NoteInfo>(iItem =>
                {
                    return In(iItem);
                });
            }
            return list;
        }

        /// <summary> Translate DTO values into local timezone values Operator
        /// 
        /// </summary> 
        protected List<Pelmevia.MobileAsset.DTO.DcfValueInfo> In(List<Pelmevia.MobileAsset.DTO.DcfValueInfo> list)
        {
            if (list != null)
            {
                // Works through in-place changes to each item, as in the ContractModelInfo list
                // overload; the list returned is the caller's own instance.
                list.ConvertAll<Pelmevia.MobileAsset.DTO.DcfValueInfo>(iItem =>
                {
                    return In(iItem);
                });
            }
            return list;
        }

        /// <summary> Translate DTO values into local timezone values Operator
        /// 
        /// </summary> 
        protected List<Pelmevia.MobileAsset.DTO.ContractModelHeaderInfo> In(List<Pelmevia.MobileAsset.DTO.ContractModelHeaderInfo> list)
        {
            if (list != null)
            {
                // Works through in-place changes to each item, as in the ContractModelInfo list
                // overload; the list returned is the caller's own instance.
                list.ConvertAll<Pelmevia.MobileAsset.DTO.ContractModelHeaderInfo>(iItem =>
                {
                    return In(iItem);
                });
            }
            return list;
        }

        /// <summary> Translate DTO values into local timezone values Operator
        /// 
        /// </summary> 
        protected List<Pelmevia.MobileAsset.DTO.NoteModel> In(List<Pelmevia.MobileAsset.DTO.NoteModel> list)
        {
            if (list != null)
            {
                // Works through in-place changes to each item, as in the ContractModelInfo list
                // overload; the list returned is the caller's own instance.
                list.ConvertAll<Pelmevia.MobileAsset.DTO.NoteModel>(iItem =>
                {
                    return In(iItem);
                });
            }
            return list;
        }

        /// <summary> Translate DTO values into local timezone values Operator
        /// 
        /// </summary> 
        protected List<Pelmevia.MobileAsset.DTO.DcfValueModel> In(List<Pelmevia.MobileAsset.DTO.DcfValueModel> list)
        {
            if (list != null)
            {
                // Works through in-place changes to each item, as in the ContractModelInfo list
                // overload; the list returned is the caller's own instance.
                list.ConvertAll<Pelmevia.MobileAsset.DTO.DcfValueModel>(iItem =>
                {
                    return In(iItem);
                });
            }
            return list;
        }

        /// <summary> Translate DTO values into local timezone values Operator
        /// 
        /// </summary> 
        protected List<Pelmevia.MobileAsset.DTO.AttachmentModel> In(List<Pelmevia.MobileAsset.DTO.AttachmentModel> list)
        {
            if (list != null)
            {
                // Works through in-place changes to each item, as in the ContractModelInfo list
                // overload; the list returned is the caller's own instance.
                list.ConvertAll<Pelmevia.MobileAsset.DTO.AttachmentModel>(iItem =>
                {
                    return In(iItem);
                });
            }
            return list;
        }
        #endregion

        /// <summary>
        /// This constructor logs through PelmeviaTraceLogging and supplies no time zone id to the base
        /// class.
        /// </summary>
        public ContractsClient(Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient) : base(httpClient, new
        Pelmevia.Common.Logging.PelmeviaTraceLogging()) { }
        /// <summary>
        /// The time zone id is optional. The send methods translate dates only when the base
        /// class's TimeZoneDifference is not null.
        /// </summary>
        public ContractsClient(Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient, Pelmevia.Common.Interface.IPelmeviaLogging log,
        Pelmevia.Common.Class.TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId) { }
        /// <summary>
        /// Create New Contract Results: &quot;Succeeded&quot; || &quot;Failed&quot;
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<TT>> CreateAsyncAs<TT>(List<Pelmevia.MobileAsset.DTO.ContractModelInfo> listContracts) where TT : Pelmevia.MobileAsset.DTO.Results
        {
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                // Translation runs only when a time zone difference is set; otherwise the list is
                // sent exactly as given. The caller's items are changed in place, not copied, so
                // they keep the translated values after the call.
                listContracts = In(listContracts);
            }
            // The POST is started here, and its pending task is handed to DecodePelmeviaResult, which
            // produces the PelmeviaResult<TT>. Nothing in this class catches transport or decoding
            // failures, so they reach the caller.
            return await DecodePelmeviaResult<TT>(this.Client.PostAsync("api/contracts/create", listContracts));
        }
        /// <summary>
        /// Create New Contract Results: &quot;Succeeded&quot; || &quot;Failed&quot;
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> CreateAs<TT>(List<Pelmevia.MobileAsset.DTO.ContractModelInfo> listContracts) where TT : Pelmevia.MobileAsset.DTO.Results
        {
            // Blocks the calling thread until CreateAsyncAs completes. AsyncPump.Run drives the
            // continuations on its own single-threaded context instead of the caller's.
            return Microsoft.Threading.AsyncPump.Run(() => CreateAsyncAs<TT>(listContracts));
        }
        /// <summary>
        /// Create New Contract Results: &quot;Succeeded&quot; || &quot;Failed&quot;
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>>
        CreateAsync(List<Pelmevia.MobileAsset.DTO.ContractModelInfo> listContracts)
        {
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                // Same rule as CreateAsyncAs: dates are translated in the caller's objects only
                // when a time zone difference is set.
                listContracts = In(listContracts);
            }
            return await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.Results>(this.Client.PostAsync("api/contracts/create",
            listContracts));
        }
        /// <summary>
        /// Create New Contract Results: &quot;Succeeded&quot; || &quot;Failed&quot;
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage>
        RawCreateAsync(List<Pelmevia.MobileAsset.DTO.ContractModelInfo> listContracts)
        {
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                // The Raw variant applies the same time zone translation as the decoded ones, so
                // the body on the wire is identical. Only the decoding is skipped.
                listContracts = In(listContracts);
            }
            // The caller receives the HttpResponseMessage undecoded and is responsible for
            // disposing it.
            return await this.Client.PostAsync("api/contracts/create", listContracts);
        }
        /// <summary>
        /// Create New Contract Results: &quot;Succeeded&quot; || &quot;Failed&quot;
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>
        Create(List<Pelmevia.MobileAsset.DTO.ContractModelInfo> listContracts)
        {
            // Blocks on CreateAsync through AsyncPump.Run; any failure from the async call
            // surfaces here.
            return Microsoft.Threading.AsyncPump.Run(() => this.CreateAsync(listContracts));
        }

        /// <summary>
        /// Update Contract Results: &quot;Succeeded&quot; || &quot;Failed&quot;
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<TT>>
        UpdateAsyncAs<TT>(List<Pelmevia.MobileAsset.DTO.ContractModelHeaderInfo> listContractHeaders) where TT :
        Pelmevia.MobileAsset.DTO.Results
        {
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                // Header translation changes BeginDate, EndDate, the notes and the custom fields
                // in the caller's headers in place.
                listContractHeaders = In(listContractHeaders);
            }
            // Update posts the header list to its own route. Unlike Put, it sends headers rather
            // than full ContractModel objects.
            return await DecodePelmeviaResult<TT>(this.Client.PostAsync("api/contracts/update", listContractHeaders));
        }
        /// <summary>
        /// Update Contract Results: &quot;Succeeded&quot; || &quot;Failed&quot;
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<TT>
        UpdateAs<TT>(List<Pelmevia.MobileAsset.DTO.ContractModelHeaderInfo> listContractHeaders) where TT :
        Pelmevia.MobileAsset.DTO.Results
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.UpdateAsyncAs<TT>(listContractHeaders));
        }
        /// <summary>
        /// Update Contract Results: &quot;Succeeded&quot; || &quot;Failed&quot;
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>>
        UpdateAsync(List<Pelmevia.MobileAsset.DTO.ContractModelHeaderInfo> listContractHeaders)
        {
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                listContractHeaders = In(listContractHeaders);
            }
            return await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.Results>(this.Client.PostAsync("api/contracts/update",
            listContractHeaders));
        }
        /// <summary>
        /// Update Contract Results: &quot;Succeeded&quot; || &quot;Failed&quot;
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage>
        RawUpdateAsync(List<Pelmevia.MobileAsset.DTO.ContractModelHeaderInfo> listContractHeaders)
        {
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                // Same translation as UpdateAsync before the raw send, so decoded and raw updates
                // carry the same dates.
                listContractHeaders = In(listContractHeaders);
            }
            return await this.Client.PostAsync("api/contracts/update", listContractHeaders);
        }
        /// <summary>
        /// Update Contract Results: &quot;Succeeded&quot; || &quot;Failed&quot;
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>
        Update(List<Pelmevia.MobileAsset.DTO.ContractModelHeaderInfo> listContractHeaders)
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.UpdateAsync(listContractHeaders));
        }

        /// <summary>
        /// Delete Contracts
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<TT>>
        DeleteContractsAsyncAs<TT>(List<string> contractNumbers) where TT : Pelmevia.MobileAsset.DTO.Results
        {
            // No time zone translation here: the payload is plain contract number strings.
            return await DecodePelmeviaResult<TT>(this.Client.PostAsync("api/contracts/delete", contractNumbers));
        }
        /// <summary>
        /// Delete Contracts
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> DeleteContractsAs<TT>(List<string> contractNumbers) where TT :
        Pelmevia.MobileAsset.DTO.Results
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.DeleteContractsAsyncAs<TT>(contractNumbers));
        }
        /// <summary>
        /// Delete Contracts
        /// </summary>
        public virtual async
        Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>> DeleteContractsAsync(List<string>
        contractNumbers)
        {
            return await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.Results>(this.Client.PostAsync("api/contracts/delete",
            contractNumbers));
        }
        /// <summary>
        /// Delete Contracts
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawDeleteContractsAsync(List<string>
        contractNumbers)
        {
            // Returns the response undecoded; the caller owns and disposes it.
            return await this.Client.PostAsync("api/contracts/delete", contractNumbers);
        }
        /// <summary>
        /// Delete Contracts
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> DeleteContracts(List<string> contractNumbers)
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.DeleteContractsAsync(contractNumbers));
        }

        /// <summary>
        /// Create And/Or Associate Assets To Contract
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<TT>>
        AddAssociatedAssetsAsyncAs<TT>(Dictionary<string, List<string>> listAssociatedAssets) where TT :
        Pelmevia.MobileAsset.DTO.Results
        {
            // The dictionary is sent exactly as given, with no date translation, since it carries
            // only strings.
            return await DecodePelmeviaResult<TT>(this.Client.PostAsync("api/contracts/addAssets",
             listAssociatedAssets));
        }
        /// <summary>
        /// Create And/Or Associate Assets To Contract
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> AddAssociatedAssetsAs<TT>(Dictionary<string, List<string>>
        listAssociatedAssets) where TT : Pelmevia.MobileAsset.DTO.Results
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.AddAssociatedAssetsAsyncAs<TT>(listAssociatedAssets));
        }
        /// <summary>
        /// Create And/Or Associate Assets To Contract
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>>
        AddAssociatedAssetsAsync(Dictionary<string, List<string>> listAssociatedAssets)
        {
            return await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.Results>(this.Client.PostAsync("api/contracts/addAssets",
            listAssociatedAssets));
        }
        /// <summary>
        /// Create And/Or Associate Assets To Contract
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage>
        RawAddAssociatedAssetsAsync(Dictionary<string, List<string>> listAssociatedAssets)
        {
            return await this.Client.PostAsync("api/contracts/addAssets", listAssociatedAssets);
        }
        /// <summary>
        /// Create And/Or Associate Assets To Contract
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>
        AddAssociatedAssets(Dictionary<string, List<string>> listAssociatedAssets)
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.AddAssociatedAssetsAsync(listAssociatedAssets));
        }

        /// <summary>
        /// Remove Assets from Contract If exists in the contract Else no-op
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<TT>>
        RemoveAssociatedAssetsAsyncAs<TT>(Dictionary<string, List<string>> listAssociatedAssets) where TT :
        Pelmevia.MobileAsset.DTO.Results
        {
            // Uses the same dictionary shape as addAssets, sent without translation, but posted to
            // the removeAssets route.
            return await DecodePelmeviaResult<TT>(this.Client.PostAsync("api/contracts/removeAssets",
             listAssociatedAssets));
        }
        /// <summary>
        /// Remove Assets from Contract If exists in the contract Else no-op
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> RemoveAssociatedAssetsAs<TT>(Dictionary<string, List<string>>
        listAssociatedAssets) where TT : Pelmevia.MobileAsset.DTO.Results
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.RemoveAssociatedAssetsAsyncAs<TT>(listAssociatedAssets));
        }
        /// <summary>
        /// Remove Assets from Contract If exists in the contract Else no-op
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>>
        RemoveAssociatedAssetsAsync(Dictionary<string, List<string>> listAssociatedAssets)
        {
            return await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.Results>(this.Client.PostAsync("api/contracts/removeAssets",
            listAssociatedAssets));
        }
        /// <summary>
        /// Remove Assets from Contract If exists in the contract Else no-op
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage>
        RawRemoveAssociatedAssetsAsync(Dictionary<string, List<string>> listAssociatedAssets)
        {
            return await this.Client.PostAsync("api/contracts/removeAssets", listAssociatedAssets);
        }
        /// <summary>
        /// Remove Assets from Contract If exists in the contract Else no-op
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>
        RemoveAssociatedAssets(Dictionary<string, List<string>> listAssociatedAssets)
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.RemoveAssociatedAssetsAsync(listAssociatedAssets));
        }

        /// <summary>
        /// Get Contract with a Given Contract Number
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<TT>>
        GetExactContractApiAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.SearchStringClass contractNumber) where TT :
        Pelmevia.MobileAsset.DTO.ContractModelInfo
        {
            // The lookup result is returned as decoded. In is never applied to responses, so any
            // dates come back as the service sent them.
            return await DecodePelmeviaResult<TT>(this.Client.PostAsync("api/contracts/search/exact", contractNumber));
        }
        /// <summary>
        /// Get Contract with a Given Contract Number
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> GetExactContractApiAs<TT>(Pelmevia.MobileAsset.DTO.IC.SearchStringClass
        contractNumber) where TT : Pelmevia.MobileAsset.DTO.ContractModelInfo
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetExactContractApiAsyncAs<TT>(contractNumber));
        }
        /// <summary>
        /// Get Contract with a Given Contract Number
        /// </summary>
        public virtual async
        Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.ContractModelInfo>>
        GetExactContractApiAsync(Pelmevia.MobileAsset.DTO.IC.SearchStringClass contractNumber)
        {
            return await
            DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.ContractModelInfo>(this.Client.PostAsync("api/contracts/search/exact",
            contractNumber));
        }
        /// <summary>
        /// Get Contract with a Given Contract Number
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage>
        RawGetExactContractApiAsync(Pelmevia.MobileAsset.DTO.IC.SearchStringClass contractNumber)
        {
            return await this.Client.PostAsync("api/contracts/search/exact", contractNumber);
        }
        /// <summary>
        /// Get Contract with a Given Contract Number
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.ContractModelInfo>
        GetExactContractApi(Pelmevia.MobileAsset.DTO.IC.SearchStringClass contractNumber)
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetExactContractApiAsync(contractNumber));
        }

        /// <summary>
        /// Get Contract by the given list of contract Numbers
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>>
        GetContractsByNumberAsyncAs<TT>(List<string> listContractsRequest) where TT :
        Pelmevia.MobileAsset.DTO.ContractModelHeaderInfo
        {
            // The request body matches getcontractsbynumberV2 but the route differs. Both decode
            // into ContractModelHeaderInfo lists, and the result is not translated.
            return await DecodePelmeviaResult<List<TT>>(this.Client.PostAsync("api/contracts/getcontractsbynumber",
            listContractsRequest));
        }
        /// <summary>
        /// Get Contract by the given list of contract Numbers
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>>
        GetContractsByNumberAs<TT>(List<string> listContractsRequest) where TT :
        Pelmevia.MobileAsset.DTO.ContractModelHeaderInfo
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetContractsByNumberAsyncAs<TT>(listContractsRequest));
        }
        /// <summary>
        /// Get Contract by the given list of contract Numbers
        /// </summary>
        public virtual async
        Task<Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.ContractModelHeaderInfo>>>
        GetContractsByNumberAsync(List<string> listContractsRequest)
        {
            return await
            DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.ContractModelHeaderInfo>>(this.Client.PostAsync("api/contracts/getcontractsbynumber",
            listContractsRequest));
        }
        /// <summary>
        /// Get Contract by the given list of contract Numbers
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetContractsByNumberAsync(List<string>
        listContractsRequest)
        {
            return await this.Client.PostAsync("api/contracts/getcontractsbynumber", listContractsRequest);
        }
        /// <summary>
        /// Get Contract by the given list of contract Numbers
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.ContractModelHeaderInfo>>
        GetContractsByNumber(List<string> listContractsRequest)
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetContractsByNumberAsync(listContractsRequest));
        }

        /// <summary>
        /// Get Contract by the given list of contract Numbers Using new DTO in an attempt to not break the front end and solve the
        /// problem of not getting all the EPM values .
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>>
        GetContractsByNumberV2AsyncAs<TT>(List<string> listContractsRequest) where TT :
        Pelmevia.MobileAsset.DTO.ContractModelHeaderInfo
        {
            // The route is getcontractsbynumberV2. The request and result types match the non-V2
            // call, so only the route tells them apart.
            return await DecodePelmeviaResult<List<TT>>(this.Client.PostAsync("api/contracts/getcontractsbynumberV2",
            listContractsRequest));
        }
        /// <summary>
        /// Get Contract by the given list of contract Numbers Using new DTO in an attempt to not break the front end and solve the
        /// problem of not getting all the EPM values .
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>>
        GetContractsByNumberV2As<TT>(List<string> listContractsRequest) where TT :
        Pelmevia.MobileAsset.DTO.ContractModelHeaderInfo
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetContractsByNumberV2AsyncAs<TT>(listContractsRequest));
        }
        /// <summary>
        /// Get Contract by the given list of contract Numbers Using new DTO in an attempt to not break the front end and solve the
        /// problem of not getting all the EPM values .
        /// </summary>
        public virtual async
        Task<Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.ContractModelHeaderInfo>>>
        GetContractsByNumberV2Async(List<string> listContractsRequest)
        {
            return await
            DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.ContractModelHeaderInfo>>(this.Client.PostAsync("api/contracts/getcontractsbynumberV2",
            listContractsRequest));
        }
        /// <summary>
        /// Get Contract by the given list of contract Numbers Using new DTO in an attempt to not break the front end and solve the
        /// problem of not getting all the EPM values .
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetContractsByNumberV2Async(List<string>
        listContractsRequest)
        {
            return await this.Client.PostAsync("api/contracts/getcontractsbynumberV2", listContractsRequest);
        }
        /// <summary>
        /// Get Contract by the given list of contract Numbers Using new DTO in an attempt to not break the front end and solve the
        /// problem of not getting all the EPM values .
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.ContractModelHeaderInfo>>
        GetContractsByNumberV2(List<string> listContractsRequest)
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetContractsByNumberV2Async(listContractsRequest));
        }
        /// <summary>
        /// Used to search for Contracts, this is a wildcard search Operator
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>>
        ContractModelHeaderInfoSearchAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.SearchStringClass searchValue) where TT :
        Pelmevia.MobileAsset.DTO.ContractModelHeaderInfo
        {
            // The search body is sent as given; the decoded list is not run through In.
            return await DecodePelmeviaResult<List<TT>>(this.Client.PostAsync("api/contracts/infosearch", searchValue));
        }
        /// <summary>
        /// Used to search for Contracts, this is a wildcard search Operator
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>>
        ContractModelHeaderInfoSearchAs<TT>(Pelmevia.MobileAsset.DTO.IC.SearchStringClass searchValue) where TT :
        Pelmevia.MobileAsset.DTO.ContractModelHeaderInfo
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.ContractModelHeaderInfoSearchAsyncAs<TT>(searchValue));
        }
        /// <summary>
        /// Used to search for Contracts, this is a wildcard search Operator
        /// </summary>
        public virtual async
        Task<Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.ContractModelHeaderInfo>>>
        ContractModelHeaderInfoSearchAsync(Pelmevia.MobileAsset.DTO.IC.SearchStringClass searchValue)
        {
            return await
            DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.ContractModelHeaderInfo>>(this.Client.PostAsync("api/contracts/infosearch",
            searchValue));
        }
        /// <summary>
        /// Used to search for Contracts, this is a wildcard search Operator
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage>
        RawContractModelHeaderInfoSearchAsync(Pelmevia.MobileAsset.DTO.IC.SearchStringClass searchValue)
        {
            return await this.Client.PostAsync("api/contracts/infosearch", searchValue);
        }
        /// <summary>
        /// Used to search for Contracts, this is a wildcard search Operator
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.ContractModelHeaderInfo>>
        ContractModelHeaderInfoSearch(Pelmevia.MobileAsset.DTO.IC.SearchStringClass searchValue)
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.ContractModelHeaderInfoSearchAsync(searchValue));
        }

        /// <summary>
        /// Search Contracts Wildcard Search in Contract Number and Customer Name Any
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>>
        GetContractAsyncAs<TT>() where TT : Pelmevia.MobileAsset.DTO.ContractSearchModel
        {
            // With no search value this hits the bare search route. GetContractsAsync(string)
            // appends the value as an extra path segment instead.
            return await DecodePelmeviaResult<List<TT>>(this.Client.GetAsync("api/contracts/search"));
        }
        /// <summary>
        /// Search Contracts Wildcard Search in Contract Number and Customer Name Any
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> GetContractAs<TT>() where TT :
        Pelmevia.MobileAsset.DTO.ContractSearchModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetContractAsyncAs<TT>());
        }
        /// <summary>
        /// Search Contracts Wildcard Search in Contract Number and Customer Name Any
        /// </summary>
        public virtual async
        Task<Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.ContractSearchModel>>>
        GetContractAsync()
        {
            return await
            DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.ContractSearchModel>>(this.Client.GetAsync("api/contracts/search"));
        }
        /// <summary>
        /// Search Contracts Wildcard Search in Contract Number and Customer Name Any
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetContractAsync()
        {
            return await this.Client.GetAsync("api/contracts/search");
        }
        /// <summary>
        /// Search Contracts Wildcard Search in Contract Number and Customer Name Any
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.ContractSearchModel>>
        GetContract()
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetContractAsync());
        }

        /// <summary>
        /// GetContracts method: Wildcard Search in Contract Number and Customer Name search
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>>
        GetContractsAsyncAs<TT>(string val) where TT : Pelmevia.MobileAsset.DTO.ContractSearchModel
        {
            // The search value passes through Client.In before being appended to the route, so its
            // final form on the path is decided by the client.
            return await DecodePelmeviaResult<List<TT>>(this.Client.GetAsync("api/contracts/search/" +
            this.Client.In("val", val)));
        }
        /// <summary>
        /// GetContracts method: Wildcard Search in Contract Number and Customer Name search
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> GetContractsAs<TT>(string val) where TT :
        Pelmevia.MobileAsset.DTO.ContractSearchModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetContractsAsyncAs<TT>(val));
        }
        /// <summary>
        /// GetContracts method: Wildcard Search in Contract Number and Customer Name search
        /// </summary>
        public virtual async
        Task<Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.ContractSearchModel>>>
        GetContractsAsync(string val)
        {
            return await
            DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.ContractSearchModel>>(this.Client.GetAsync("api/contracts/search/" +
            this.Client.In("val", val)));
        }
        /// <summary>
        /// GetContracts method: Wildcard Search in Contract Number and Customer Name search
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage>
        RawGetContractsAsync(string val)
        {
            // Same path as GetContractsAsync, but the response is returned undecoded for the
            // caller to read and dispose.
            return await this.Client.GetAsync("api/contracts/search/" + this.Client.In("val", val));
        }
        /// <summary>
        /// GetContracts method: Wildcard Search in Contract Number and Customer Name search
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.ContractSearchModel>>
        GetContracts(string val)
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetContractsAsync(val));
        }

        /// <summary>
        /// Get list of Contracts. Operator
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>>
        GetAsyncAs<TT>() where TT : Pelmevia.MobileAsset.Model.WtVContractList
        {
            // A plain GET with no body and no translation; TT must derive from WtVContractList.
            return await DecodePelmeviaResult<List<TT>>(this.Client.GetAsync("api/contracts"));
        }
        /// <summary>
        /// Get list of Contracts. Operator
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> GetAs<TT>() where TT :
        Pelmevia.MobileAsset.Model.WtVContractList
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetAsyncAs<TT>());
        }
        /// <summary>
        /// Get list of Contracts. Operator
        /// </summary>
        public virtual async
        Task<Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.Model.WtVContractList>>>
        GetAsync()
        {
            return await
            DecodePelmeviaResult<List<Pelmevia.MobileAsset.Model.WtVContractList>>(this.Client.GetAsync("api/contracts"));
        }
        /// <summary>
        /// Get list of Contracts. Operator
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetAsync()
        {
            return await this.Client.GetAsync("api/contracts");
        }
        /// <summary>
        /// Get list of Contracts. Operator
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.Model.WtVContractList>> Get()
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetAsync());
        }

        /// <summary>
        /// Get Contracts as a dynamic list
        /// </summary>
        public virtual async
        Task<List<System.Collections.Generic.Dictionary<string, object>>> GetDynamicListAsync()
        {
            // Unlike every other call here, this uses DecodeResult, so the list comes back bare,
            // not wrapped in a PelmeviaResult. There is also no As<TT> variant.
            return await
            DecodeResult<List<System.Collections.Generic.Dictionary<string, object>>>(this.Client.GetAsync("api/contracts/getdynamiclist"));
        }
        /// <summary>
        /// Get Contracts as a dynamic list
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetDynamicListAsync()
        {
            return await this.Client.GetAsync("api/contracts/getdynamiclist");
        }
        /// <summary>
        /// Get Contracts as a dynamic list
        /// </summary>
        public virtual List<System.Collections.Generic.Dictionary<string, object>> GetDynamicList()
        {
            // Blocks through AsyncPump.Run. A failure surfaces directly, since there is no
            // PelmeviaResult to carry it.
            return Microsoft.Threading.AsyncPump.Run(() => this.GetDynamicListAsync());
        }

        /// <summary>
        /// Get Contract by Asset Id (lookup) Operator
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>>
        GetContractsByAssetIdAsyncAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.ContractModel
        {
            // The id goes straight into the path; for example, id 42 requests
            // "api/contracts/asset/42". The result is a list even for a single id.
            return await DecodePelmeviaResult<List<TT>>(this.Client.GetAsync("api/contracts/asset/" + id));
        }
        /// <summary>
        /// Get Contract by Asset Id (lookup) Operator
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> GetContractsByAssetIdAs<TT>(int id) where TT :
        Pelmevia.MobileAsset.DTO.ContractModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetContractsByAssetIdAsyncAs<TT>(id));
        }
        /// <summary>
        /// Get Contract by Asset Id (lookup) Operator
        /// </summary>
        public virtual async
        Task<Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.ContractModel>>>
        GetContractsByAssetIdAsync(int id)
        {
            return await
            DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.ContractModel>>(this.Client.GetAsync("api/contracts/asset/" + id));
        }
        /// <summary>
        /// Get Contract by Asset Id (lookup) Operator
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage>
        RawGetContractsByAssetIdAsync(int id)
        {
            // Same path building as the decoded variant, for example "api/contracts/asset/42". The
            // response is left undecoded.
            return await this.Client.GetAsync("api/contracts/asset/" + id);
        }
        /// <summary>
        /// Get Contract by Asset Id (lookup) Operator
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.ContractModel>>
        GetContractsByAssetId(int id)
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetContractsByAssetIdAsync(id));
        }

        /// <summary>
        /// Get Contract by id (lookup) Operator
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<TT>>
        GetContractByIdAsyncAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.ContractModel
        {
            // A GET by numeric id, for example "api/contracts/7". The LookupById overload of the
            // same name goes to a different route by POST.
            return await DecodePelmeviaResult<TT>(this.Client.GetAsync("api/contracts/" + id));
        }
        /// <summary>
        /// Get Contract by id (lookup) Operator
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> GetContractByIdAs<TT>(int id) where TT :
        Pelmevia.MobileAsset.DTO.ContractModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetContractByIdAsyncAs<TT>(id));
        }
        /// <summary>
        /// Get Contract by id (lookup) Operator
        /// </summary>
        public virtual async
        Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.ContractModel>>
        GetContractByIdAsync(int id)
        {
            return await
            DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.ContractModel>(this.Client.GetAsync("api/contracts/" + id));
        }
        /// <summary>
        /// Get Contract by id (lookup) Operator
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetContractByIdAsync(int id)
        {
            return await this.Client.GetAsync("api/contracts/" + id);
        }
        /// <summary>
        /// Get Contract by id (lookup) Operator
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.ContractModel> GetContractById(int
        id)
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetContractByIdAsync(id));
        }
        /// <summary>
        /// Get Contract by Working Site Unique key Operator
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<TT>>
        GetContractByIdAsyncAs<TT>(Pelmevia.MobileAsset.DTO.LookupById lookup) where TT :
        Pelmevia.MobileAsset.DTO.ContractModel
        {
            // Shares the GetContractById name with the int overload, but posts the LookupById body
            // to "api/contracts/working-site" instead of putting an id in the path.
            return await DecodePelmeviaResult<TT>(this.Client.PostAsync("api/contracts/working-site", lookup));
        }
        /// <summary>
        /// Get Contract by Working Site Unique key Operator
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> GetContractByIdAs<TT>(Pelmevia.MobileAsset.DTO.LookupById
        lookup) where TT : Pelmevia.MobileAsset.DTO.ContractModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetContractByIdAsyncAs<TT>(lookup));
        }
        /// <summary>
        /// Get Contract by Working Site Unique key Operator
        /// </summary>
        public virtual async
        Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.ContractModel>>
        GetContractByIdAsync(Pelmevia.MobileAsset.DTO.LookupById lookup)
        {
            return await
            DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.ContractModel>(this.Client.PostAsync("api/contracts/working-site",
            lookup));
        }
        /// <summary>
        /// Get Contract by Working Site Unique key Operator
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage>
        RawGetContractByIdAsync(Pelmevia.MobileAsset.DTO.LookupById lookup)
        {
            // Overload resolution on the argument type picks between this route and the numeric
            // GET route.
            return await this.Client.PostAsync("api/contracts/working-site", lookup);
        }
        /// <summary>
        /// Get Contract by Working Site Unique key Operator
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.ContractModel>
        GetContractById(Pelmevia.MobileAsset.DTO.LookupById lookup)
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetContractByIdAsync(lookup));
        }

        /// <summary>
        /// Create a Contract Operator
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<TT>>
        PostAsyncAs<TT>(Pelmevia.MobileAsset.DTO.ContractModel contract) where TT : Pelmevia.MobileAsset.DTO.ContractModel
        {
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                // This is a single-contract create. When a time zone difference is set, the
                // caller's ContractModel is translated in place before it is posted.
                contract = In(contract);
            }
            // The body goes to the bare "api/contracts" route. The bulk Create posts a
            // ContractModelInfo list to "api/contracts/create" instead.
            return await DecodePelmeviaResult<TT>(this.Client.PostAsync("api/contracts", contract));
        }
        /// <summary>
        /// Create a Contract Operator
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> PostAs<TT>(Pelmevia.MobileAsset.DTO.ContractModel contract) where
        TT : Pelmevia.MobileAsset.DTO.ContractModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.PostAsyncAs<TT>(contract));
        }
        /// <summary>
        /// Create a Contract Operator
        /// </summary>
        public virtual async
        Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.ContractModel>>
        PostAsync(Pelmevia.MobileAsset.DTO.ContractModel contract)
        {
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                contract = In(contract);
            }
            return await
            DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.ContractModel>(this.Client.PostAsync("api/contracts", contract));
        }
        /// <summary>
        /// Create a Contract Operator
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage>
        RawPostAsync(Pelmevia.MobileAsset.DTO.ContractModel contract)
        {
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                // Same translation as PostAsync before the raw send.
                contract = In(contract);
            }
            return await this.Client.PostAsync("api/contracts", contract);
        }
        /// <summary>
        /// Create a Contract Operator
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.ContractModel>
        Post(Pelmevia.MobileAsset.DTO.ContractModel contract)
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.PostAsync(contract));
        }

        /// <summary>
        /// Update a Contract Operator
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<TT>>
        PutAsyncAs<TT>(Pelmevia.MobileAsset.DTO.ContractModel contract) where TT : Pelmevia.MobileAsset.DTO.ContractModel
        {
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                contract = In(contract);
            }
            // Same translation and route as Post. Only the HTTP method, PUT here, distinguishes
            // update from create.
            return await DecodePelmeviaResult<TT>(this.Client.PutAsync("api/contracts", contract));
        }
        /// <summary>
        /// Update a Contract Operator
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> PutAs<TT>(Pelmevia.MobileAsset.DTO.ContractModel contract) where
        TT : Pelmevia.MobileAsset.DTO.ContractModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.PutAsyncAs<TT>(contract));
        }
        /// <summary>
        /// Update a Contract Operator
        /// </summary>
        public virtual async
        Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.ContractModel>>
        PutAsync(Pelmevia.MobileAsset.DTO.ContractModel contract)
        {
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                contract = In(contract);
            }
            return await
            DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.ContractModel>(this.Client.PutAsync("api/contracts", contract));
        }
        /// <summary>
        /// Update a Contract Operator
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage>
        RawPutAsync(Pelmevia.MobileAsset.DTO.ContractModel contract)
        {
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                // Same translation as PutAsync before the raw send.
                contract = In(contract);
            }
            return await this.Client.PutAsync("api/contracts", contract);
        }
        /// <summary>
        /// Update a Contract Operator
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.ContractModel>
        Put(Pelmevia.MobileAsset.DTO.ContractModel contract)
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.PutAsync(contract));
        }

        /// <summary>
        /// Delete Contracts Operator
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>>
        DeleteAsyncAs<TT>(int[] ids) where TT : Pelmevia.Common.Class.WtResult
        {
            // Deletes by numeric id on a different route than DeleteContracts, which takes
            // contract numbers. The result decodes as a list of TT rather than a single Results.
            return await DecodePelmeviaResult<List<TT>>(this.Client.PostAsync("api/contracts/deletewithids", ids));
        }
        /// <summary>
        /// Delete Contracts Operator
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT :
        Pelmevia.Common.Class.WtResult
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.DeleteAsyncAs<TT>(ids));
        }
        /// <summary>
        /// Delete Contracts Operator
        /// </summary>
        public virtual async
        Task<Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.Common.Class.WtResult>>> DeleteAsync(int[] ids)
        {
            return await
            DecodePelmeviaResult<List<Pelmevia.Common.Class.WtResult>>(this.Client.PostAsync("api/contracts/deletewithids",
            ids));
        }
        /// <summary>
        /// Delete Contracts Operator
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawDeleteAsync(int[] ids)
        {
            // The id array is posted undecoded. The caller owns the response and must dispose it.
            return await this.Client.PostAsync("api/contracts/deletewithids", ids);
        }
        /// <summary>
        /// Delete Contracts Operator
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.Common.Class.WtResult>> Delete(int[] ids)
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.DeleteAsync(ids));
        }
    }
    #endregion

}
