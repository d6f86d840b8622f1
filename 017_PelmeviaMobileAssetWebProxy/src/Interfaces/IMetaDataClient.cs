/*
 * Declares the client contract for form metadata, message strings, per-user and default option
 * settings, and a few maintenance checks. Every operation comes as a Task-returning method and a
 * blocking twin with the same parameters. The typed operations also add generic AsyncAs and As
 * forms that hand back a caller-chosen subclass of the DTO. Every result comes wrapped in
 * PelmeviaResult except FunctionStore. The interface extends IClientBase, so an implementation
 * must meet that contract too.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// IMetaDataClient contract for View MetaDataEditModel
    /// </summary>
    public interface IMetaDataClient : IClientBase
    {
        /// <summary>
        /// The generic forms constrain TT to MetaDataModel, so a caller can ask for a derived model
        /// type and get a typed list back without casting. The two non-generic forms below fix the
        /// element type at MetaDataModel itself.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetFormMetaDataDetailsAsyncAs<TT>(string language, string formName)
            where TT : MetaDataModel;
        PelmeviaResult<List<TT>> GetFormMetaDataDetailsAs<TT>(string language, string formName)
            where TT : MetaDataModel;
        Task<PelmeviaResult<List<MetaDataModel>>> GetFormMetaDataDetailsAsync(string language, string formName);
        PelmeviaResult<List<MetaDataModel>> GetFormMetaDataDetails(string language, string formName);

        /// <summary>
        /// Follows the same four-way shape as the metadata lookup and is keyed by language and form
        /// name, but the list elements are MessageStringModel.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetFormMessagesAsyncAs<TT>(string language, string formName)
            where TT : MessageStringModel;
        PelmeviaResult<List<TT>> GetFormMessagesAs<TT>(string language, string formName)
            where TT : MessageStringModel;
        Task<PelmeviaResult<List<MessageStringModel>>> GetFormMessagesAsync(string language, string formName);
        PelmeviaResult<List<MessageStringModel>> GetFormMessages(string language, string formName);

        /// <summary>
        /// Takes several form names plus a view name and returns one MessageStringMetaData object
        /// for the whole set rather than a list.
        /// </summary>
        Task<PelmeviaResult<TT>> GetFormsMetaDataForAsyncAs<TT>(string language, string viewName, string[] formNames)
            where TT : MessageStringMetaData;
        PelmeviaResult<TT> GetFormsMetaDataForAs<TT>(string language, string viewName, string[] formNames)
            where TT : MessageStringMetaData;
        Task<PelmeviaResult<MessageStringMetaData>> GetFormsMetaDataForAsync(string language, string viewName, string[] formNames);
        PelmeviaResult<MessageStringMetaData> GetFormsMetaDataFor(string language, string viewName, string[] formNames);

        /// <summary>
        /// Matches the name-based group above except that forms are chosen by integer id.
        /// </summary>
        Task<PelmeviaResult<TT>> GetFormsMetaDataByIdForAsyncAs<TT>(string language, string viewName, int[] formIds)
            where TT : MessageStringMetaData;
        PelmeviaResult<TT> GetFormsMetaDataByIdForAs<TT>(string language, string viewName, int[] formIds)
            where TT : MessageStringMetaData;
        Task<PelmeviaResult<MessageStringMetaData>> GetFormsMetaDataByIdForAsync(string language, string viewName, int[] formIds);
        PelmeviaResult<MessageStringMetaData> GetFormsMetaDataByIdFor(string language, string viewName, int[] formIds);

        /// <summary>
        /// Fetches a single message by its label in the given language, returning one object rather
        /// than a list.
        /// </summary>
        Task<PelmeviaResult<TT>> GetMessageAsyncAs<TT>(string language, string msgLabel)
            where TT : MessageStringModel;
        PelmeviaResult<TT> GetMessageAs<TT>(string language, string msgLabel)
            where TT : MessageStringModel;
        Task<PelmeviaResult<MessageStringModel>> GetMessageAsync(string language, string msgLabel);
        PelmeviaResult<MessageStringModel> GetMessage(string language, string msgLabel);

        /// <summary>
        /// Returns the raw HttpResponseMessage rather than a PelmeviaResult, so the caller has to
        /// check the status and read the body itself.
        /// </summary>
        Task<HttpResponseMessage> FunctionStoreAsync(int command);
        HttpResponseMessage FunctionStore(int command);

        /// <summary>
        /// The parameter is the base MetaDataEditModel even in the generic forms, so TT only
        /// changes the type that comes back, not what is sent.
        /// </summary>
        Task<PelmeviaResult<TT>> UpdateMetaDataAsyncAs<TT>(MetaDataEditModel metaDataEditModel)
            where TT : MetaDataEditModel;
        PelmeviaResult<TT> UpdateMetaDataAs<TT>(MetaDataEditModel metaDataEditModel)
            where TT : MetaDataEditModel;
        Task<PelmeviaResult<MetaDataEditModel>> UpdateMetaDataAsync(MetaDataEditModel metaDataEditModel);
        PelmeviaResult<MetaDataEditModel> UpdateMetaData(MetaDataEditModel metaDataEditModel);

        /// <summary>
        /// Unlike the form metadata lookups, these take only a form name with no language argument,
        /// and they return MetaDataEditModel entries.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetMetaDataAsyncAs<TT>(string formName)
            where TT : MetaDataEditModel;
        PelmeviaResult<List<TT>> GetMetaDataAs<TT>(string formName)
            where TT : MetaDataEditModel;
        Task<PelmeviaResult<List<MetaDataEditModel>>> GetMetaDataAsync(string formName);
        PelmeviaResult<List<MetaDataEditModel>> GetMetaData(string formName);

        Task<PelmeviaResult<TT>> GetMetaDataByIdAsyncAs<TT>(int id)
            where TT : MetaDataEditModel;
        PelmeviaResult<TT> GetMetaDataByIdAs<TT>(int id)
            where TT : MetaDataEditModel;
        Task<PelmeviaResult<MetaDataEditModel>> GetMetaDataByIdAsync(int id);
        PelmeviaResult<MetaDataEditModel> GetMetaDataById(int id);

        /// <summary>
        /// Options go in as one string and values come back as a string-to-string dictionary; the
        /// Default variants have the same shape.
        /// </summary>
        Task<PelmeviaResult<Dictionary<string,string>>> GetUserMetaDataAsync(string sOptions);
        PelmeviaResult<Dictionary<string,string>> GetUserMetaData(string sOptions);
        Task<PelmeviaResult<Dictionary<string,string>>> GetDefaultUserMetaDataAsync(string sOptions);
        PelmeviaResult<Dictionary<string,string>> GetDefaultUserMetaData(string sOptions);

        /// <summary>
        /// Writes take the reverse shape of the reads: a dictionary goes in and an int comes back
        /// inside PelmeviaResult.
        /// </summary>
        Task<PelmeviaResult<int>> SetUserMetaDataAsync(Dictionary<string,string> mapOptions);
        PelmeviaResult<int> SetUserMetaData(Dictionary<string,string> mapOptions);
        Task<PelmeviaResult<int>> SetDefaultUserMetaDataAsync(Dictionary<string,string> mapOptions);
        PelmeviaResult<int> SetDefaultUserMetaData(Dictionary<string,string> mapOptions);

        /// <summary>
        /// Deletion takes the same single options string as the read calls rather than a
        /// dictionary.
        /// </summary>
        Task<PelmeviaResult<int>> DeleteUserMetaDataAsync(string sOptions);
        PelmeviaResult<int> DeleteUserMetaData(string sOptions);
        Task<PelmeviaResult<int>> DeleteDefaultUserMetaDataAsync(string sOptions);
        PelmeviaResult<int> DeleteDefaultUserMetaData(string sOptions);

        Task<PelmeviaResult<int>> CreateErrorInsertsAsync();
        PelmeviaResult<int> CreateErrorInserts();

        /// <summary>
        /// Takes an option code and a display prefix code and returns a string-to-string
        /// dictionary.
        /// </summary>
        Task<PelmeviaResult<Dictionary<string,string>>> GetMetaDataForCalloutAsync(string sOptionCode, string DisplayPrefixCode);
        PelmeviaResult<Dictionary<string,string>> GetMetaDataForCallout(string sOptionCode, string DisplayPrefixCode);

        /// <summary>
        /// These checks return a bool inside PelmeviaResult, so the caller has to read both the
        /// wrapper's outcome and the flag itself.
        /// </summary>
        Task<PelmeviaResult<bool>> CycleCheckAsync();
        PelmeviaResult<bool> CycleCheck();

        Task<PelmeviaResult<bool>> CheckLabelsForOrphanedReferencesAsync();
        PelmeviaResult<bool> CheckLabelsForOrphanedReferences();

    }
}
