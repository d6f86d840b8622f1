/*
 * Sends absence add, edit and delete requests to the api/absences endpoints and decodes each reply
 * into a pay-period result. Add and edit first pass the model through In, which rewrites its
 * AbsenceDate through the base class whenever TimeZoneDifference is set; delete sends only an id
 * in the query string. Each operation comes in four shapes: a generic async method that decodes
 * into a caller-chosen subtype, a fixed-type async method, a raw async method that returns the
 * undecoded HttpResponseMessage, and a synchronous wrapper that runs an async version through
 * AsyncPump.Run.
 */
namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    using System.Threading.Tasks;
    using Microsoft.Threading;
    using System.Net.Http;
    using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
    using Pelmevia.MobileAsset.DTO.WT;
    using Pelmevia.Common.Interface;
    using Pelmevia.Common.Class;
    using Pelmevia.Common.Logging;
    
    /// <summary>
    /// Declares no fields of its own; Client, TimeZoneDifference, DecodePelmeviaResult and the
    /// date-level In overload all come from ClientExtensions.
    /// </summary>
    public class AbsenceClient:ClientExtensions, IAbsenceClient
    {
        /// <summary>
        /// Changes the passed model in place and returns that same reference, so the caller's
        /// AbsenceModel instance also sees the rewritten date after an add or edit; a null model
        /// comes back as null without error.
        /// </summary>
        protected AbsenceModel In(AbsenceModel dto)
        {
            if (dto != null)
            {
                // Only AbsenceDate is passed through the base In overload; no other property of
                // the model is touched here.
                dto.AbsenceDate = base.In(dto.AbsenceDate);
            }
            return dto;
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AbsenceClient" /> class.
        /// </summary>
        /// <param name="httpClient">Pelmevia HTTP Client</param>
        public AbsenceClient(IPelmeviaHttpClient httpClient)
            : base(httpClient, new PelmeviaTraceLogging(), null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AbsenceClient" /> class.
        /// </summary>
        /// <param name="httpClient">Pelmevia HTTP Client</param>
        /// <param name="log">Logging interface</param>
        public AbsenceClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null)
            : base(httpClient, log, timezoneInfoId)
        {
        }
        
        public virtual async Task<PelmeviaResult<TT>> AddAbsenceAsyncAs<TT>(AbsenceModel newAbsence) where TT : Pelmevia.MobileAsset.DTO.WT.EmployeePayPeriodModel
        {
            // When TimeZoneDifference is null the conversion is skipped and the date is posted
            // exactly as the caller set it.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                newAbsence = In(newAbsence);
            }
            // DecodePelmeviaResult receives the still-running post task together with a method
            // name, a source path and a number, and awaits it to build a PelmeviaResult typed as
            // TT. TT must derive from EmployeePayPeriodModel, so callers can decode the reply into
            // a subtype.
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync(@"api/absences/addabsence", newAbsence),"AddAbsenceAsyncAs",@"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs",16187);
            return result;
        }
        
        public virtual PelmeviaResult<TT> AddAbsenceAs<TT>(AbsenceModel newAbsence) where TT : Pelmevia.MobileAsset.DTO.WT.EmployeePayPeriodModel
        {
            // Blocks the calling thread until AddAbsenceAsyncAs completes, with AsyncPump.Run
            // running its continuations on that same thread.
            return AsyncPump.Run(() => AddAbsenceAsyncAs<TT>(newAbsence));
        }
        
        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.EmployeePayPeriodModel>> AddAbsenceAsync(AbsenceModel newAbsence)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                newAbsence = In(newAbsence);
            }
            // Sends the same request as AddAbsenceAsyncAs but decodes into EmployeePayPeriodModel
            // itself.
            var result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.WT.EmployeePayPeriodModel>(Client.PostAsync(@"api/absences/addabsence", newAbsence),"AddAbsenceAsync",@"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs",16209);
            return result;
        }
        
        /// <summary>
        /// Raw method for checking potential exceptions in the API call or for getting access to the raw response headers
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawAddAbsenceAsync(AbsenceModel newAbsence)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                newAbsence = In(newAbsence);
            }
            // The reply is returned without decoding, so the caller reads status and headers
            // directly; the date conversion above still applies before sending.
            var result = await Client.PostAsync(@"api/absences/addabsence", newAbsence);
            return result;
        }
        
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.EmployeePayPeriodModel> AddAbsence(AbsenceModel newAbsence)
        {
            // Synchronous form of AddAbsenceAsync, run through AsyncPump.Run.
            return AsyncPump.Run(() => AddAbsenceAsync(newAbsence));
        }
        
        public virtual async Task<PelmeviaResult<TT>> EditAbsenceAsyncAs<TT>(AbsenceModel editAbsence) where TT : Pelmevia.MobileAsset.DTO.WT.EmployeePayPeriodModel
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                editAbsence = In(editAbsence);
            }
            // Edit goes to the editabsence route with the same time zone step and decoding as add,
            // and the reply is decoded as the caller's TT.
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync(@"api/absences/editabsence", editAbsence),"EditAbsenceAsyncAs",@"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs",16246);
            return result;
        }
        
        public virtual PelmeviaResult<TT> EditAbsenceAs<TT>(AbsenceModel editAbsence) where TT : Pelmevia.MobileAsset.DTO.WT.EmployeePayPeriodModel
        {
            return AsyncPump.Run(() => EditAbsenceAsyncAs<TT>(editAbsence));
        }
        
        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.EmployeePayPeriodModel>> EditAbsenceAsync(AbsenceModel editAbsence)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                editAbsence = In(editAbsence);
            }
            var result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.WT.EmployeePayPeriodModel>(Client.PostAsync(@"api/absences/editabsence", editAbsence),"EditAbsenceAsync",@"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs",16268);
            return result;
        }
        
        /// <summary>
        /// Raw method for checking potential exceptions in the API call or for getting access to the raw response headers
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawEditAbsenceAsync(AbsenceModel editAbsence)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                editAbsence = In(editAbsence);
            }
            // Posts the possibly converted model and hands back the undecoded response.
            var result = await Client.PostAsync(@"api/absences/editabsence", editAbsence);
            return result;
        }
        
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.EmployeePayPeriodModel> EditAbsence(AbsenceModel editAbsence)
        {
            return AsyncPump.Run(() => EditAbsenceAsync(editAbsence));
        }
        
        public virtual async Task<PelmeviaResult<TT>> DeleteAbsenceAsyncAs<TT>(int absenceId) where TT : Pelmevia.MobileAsset.DTO.WT.EmployeePayPeriodModel
        {
            // The id is appended to the query string and the body is null. For example, absenceId
            // 42 gives "api/absences/deleteabsence?absenceId=42". No model is sent, so there is no
            // time zone step.
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync(@"api/absences/deleteabsence?absenceId=" + absenceId, null),"DeleteAbsenceAsyncAs",@"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs",16302);
            return result;
        }
        
        public virtual PelmeviaResult<TT> DeleteAbsenceAs<TT>(int absenceId) where TT : Pelmevia.MobileAsset.DTO.WT.EmployeePayPeriodModel
        {
            return AsyncPump.Run(() => DeleteAbsenceAsyncAs<TT>(absenceId));
        }
        
        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.EmployeePayPeriodModel>> DeleteAbsenceAsync(int absenceId)
        {
            var result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.WT.EmployeePayPeriodModel>(Client.PostAsync(@"api/absences/deleteabsence?absenceId=" + absenceId, null),"DeleteAbsenceAsync",@"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs",16322);
            return result;
        }
        
        /// <summary>
        /// Raw method for checking potential exceptions in the API call or for getting access to the raw response headers
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawDeleteAbsenceAsync(int absenceId)
        {
            // Builds the same query string as DeleteAbsenceAsync and returns the response without
            // decoding.
            var result = await Client.PostAsync(@"api/absences/deleteabsence?absenceId=" + absenceId, null);
            return result;
        }
        
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.EmployeePayPeriodModel> DeleteAbsence(int absenceId)
        {
            // Blocks until DeleteAbsenceAsync finishes, via AsyncPump.Run.
            return AsyncPump.Run(() => DeleteAbsenceAsync(absenceId));
        }
    }
}
