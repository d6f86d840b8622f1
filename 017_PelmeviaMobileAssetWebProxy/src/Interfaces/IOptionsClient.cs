/*
 * Declares the client contract for application options and related settings: form layouts, option
 * lists, address and phone types, SMTP, federated and password settings, limits, grid
 * configurations, and per-tenant schema and data maintenance. Every operation comes as a
 * Task-returning async method and a blocking method with the same parameters, and every result is
 * wrapped in PelmeviaResult. Where the payload is a model type, two more generic forms ending in
 * As take a type argument TT constrained to that model, so a caller can ask for a derived type in
 * place of the base model. The interface extends IClientBase, so an implementation must supply
 * those members too.
 */
using System;
using System.Collections.Generic;
using Pelmevia.MobileAsset.DTO;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.Common.Auth;
using Pelmevia.Common.Email;
using Pelmevia.Common.Class.Classes;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
	/// <summary>
	/// The generic forms put the As suffix after Async (GetFormSectionsAsyncAs), so the async
	/// generic and async plain names differ only by that suffix.
	/// </summary>
	public interface IOptionsClient : IClientBase
	{
		/// <summary>
		/// TT must be FormModel or a type derived from it, and it fixes the element type of the
		/// returned list; the plain pair below returns List&lt;FormModel&gt;.
		/// </summary>
		Task<PelmeviaResult<List<TT>>> GetFormSectionsAsyncAs<TT>() where TT : FormModel;
		PelmeviaResult<List<TT>> GetFormSectionsAs<TT>() where TT : FormModel;
		Task<PelmeviaResult<List<FormModel>>> GetFormSectionsAsync();
		PelmeviaResult<List<FormModel>> GetFormSections();

		/// <summary>
		/// Selects one form by three integer keys (form, tab and section), all of which must be
		/// supplied, and returns a single model rather than a list.
		/// </summary>
		Task<PelmeviaResult<TT>> GetFormAsyncAs<TT>(int formId, int tabId, int sectionId) where TT : FormModel;
		PelmeviaResult<TT> GetFormAs<TT>(int formId, int tabId, int sectionId) where TT : FormModel;
		Task<PelmeviaResult<FormModel>> GetFormAsync(int formId, int tabId, int sectionId);
		PelmeviaResult<FormModel> GetForm(int formId, int tabId, int sectionId);

		/// <summary>
		/// formName narrows the option list to one form, unlike the GetAsync group below, which
		/// takes no filter.
		/// </summary>
		Task<PelmeviaResult<List<TT>>> GetFormOptionsAsyncAs<TT>(string formName) where TT : AppOptionsModel;
		PelmeviaResult<List<TT>> GetFormOptionsAs<TT>(string formName) where TT : AppOptionsModel;
		Task<PelmeviaResult<List<AppOptionsModel>>> GetFormOptionsAsync(string formName);
		PelmeviaResult<List<AppOptionsModel>> GetFormOptions(string formName);

		Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : AppOptionsModel;
		PelmeviaResult<List<TT>> GetAs<TT>() where TT : AppOptionsModel;
		Task<PelmeviaResult<List<AppOptionsModel>>> GetAsync();
		PelmeviaResult<List<AppOptionsModel>> Get();

		/// <summary>
		/// Returns a single AppOptionsModel rather than a list, as does the GetMachineKey group
		/// that follows.
		/// </summary>
		Task<PelmeviaResult<TT>> GetRedisConnectionAsyncAs<TT>() where TT : AppOptionsModel;
		PelmeviaResult<TT> GetRedisConnectionAs<TT>() where TT : AppOptionsModel;
		Task<PelmeviaResult<AppOptionsModel>> GetRedisConnectionAsync();
		PelmeviaResult<AppOptionsModel> GetRedisConnection();

		Task<PelmeviaResult<TT>> GetMachineKeyAsyncAs<TT>() where TT : AppOptionsModel;
		PelmeviaResult<TT> GetMachineKeyAs<TT>() where TT : AppOptionsModel;
		Task<PelmeviaResult<AppOptionsModel>> GetMachineKeyAsync();
		PelmeviaResult<AppOptionsModel> GetMachineKey();

		/// <summary>
		/// values carries several keys in one call, and the result is a list of AppOptionsModel
		/// rather than one model per key.
		/// </summary>
		Task<PelmeviaResult<List<TT>>> GetAPIConfigValuesAsyncAs<TT>(List<string> values) where TT : AppOptionsModel;
		PelmeviaResult<List<TT>> GetAPIConfigValuesAs<TT>(List<string> values) where TT : AppOptionsModel;
		Task<PelmeviaResult<List<AppOptionsModel>>> GetAPIConfigValuesAsync(List<string> values);
		PelmeviaResult<List<AppOptionsModel>> GetAPIConfigValues(List<string> values);

		/// <summary>
		/// Post and Put both take a whole list of AppOptionsModel and return an int inside the
		/// result; SaveDateAppOptionValue takes one AppOptionsDateModel instead of a list.
		/// </summary>
		Task<PelmeviaResult<int>> PostAsync(List<AppOptionsModel> options);
		PelmeviaResult<int> Post(List<AppOptionsModel> options);
		Task<PelmeviaResult<int>> SaveDateAppOptionValueAsync(AppOptionsDateModel option);
		PelmeviaResult<int> SaveDateAppOptionValue(AppOptionsDateModel option);

		Task<PelmeviaResult<int>> PutAsync(List<AppOptionsModel> options);
		PelmeviaResult<int> Put(List<AppOptionsModel> options);

		Task<PelmeviaResult<List<TT>>> GetListAsyncAs<TT>() where TT : AppOptionsListModel;
		PelmeviaResult<List<TT>> GetListAs<TT>() where TT : AppOptionsListModel;
		Task<PelmeviaResult<List<AppOptionsListModel>>> GetListAsync();
		PelmeviaResult<List<AppOptionsListModel>> GetList();

		/// <summary>
		/// Returns the option selected by val as a plain string, so there is no generic form for
		/// this pair.
		/// </summary>
		Task<PelmeviaResult<string>> GetAppOptionAsStringAsync(string val);
		PelmeviaResult<string> GetAppOptionAsString(string val);

		/// <summary>
		/// These parameterless forms share their names with the group below that takes val, so
		/// passing a string argument selects the other overload.
		/// </summary>
		Task<PelmeviaResult<List<TT>>> GetAppOptionsAsyncAs<TT>() where TT : AppOptionsListModel;
		PelmeviaResult<List<TT>> GetAppOptionsAs<TT>() where TT : AppOptionsListModel;
		Task<PelmeviaResult<List<AppOptionsListModel>>> GetAppOptionsAsync();
		PelmeviaResult<List<AppOptionsListModel>> GetAppOptions();

		Task<PelmeviaResult<List<TT>>> GetAppOptionsAsyncAs<TT>(string val) where TT : AppOptionsListModel;
		PelmeviaResult<List<TT>> GetAppOptionsAs<TT>(string val) where TT : AppOptionsListModel;
		Task<PelmeviaResult<List<AppOptionsListModel>>> GetAppOptionsAsync(string val);
		PelmeviaResult<List<AppOptionsListModel>> GetAppOptions(string val);

		/// <summary>
		/// Also takes val, but under the separate name GetAllAppOptions, so it cannot be confused
		/// with the filtered GetAppOptions overloads.
		/// </summary>
		Task<PelmeviaResult<List<TT>>> GetAllAppOptionsAsyncAs<TT>(string val) where TT : AppOptionsListModel;
		PelmeviaResult<List<TT>> GetAllAppOptionsAs<TT>(string val) where TT : AppOptionsListModel;
		Task<PelmeviaResult<List<AppOptionsListModel>>> GetAllAppOptionsAsync(string val);
		PelmeviaResult<List<AppOptionsListModel>> GetAllAppOptions(string val);

		Task<PelmeviaResult<List<TT>>> GetAddressTypesAsyncAs<TT>(string formName) where TT : AddressTypeModel;
		PelmeviaResult<List<TT>> GetAddressTypesAs<TT>(string formName) where TT : AddressTypeModel;
		Task<PelmeviaResult<List<AddressTypeModel>>> GetAddressTypesAsync(string formName);
		PelmeviaResult<List<AddressTypeModel>> GetAddressTypes(string formName);

		Task<PelmeviaResult<List<TT>>> GetPhoneTypesAsyncAs<TT>(string formName) where TT : PhoneTypeModel;
		PelmeviaResult<List<TT>> GetPhoneTypesAs<TT>(string formName) where TT : PhoneTypeModel;
		Task<PelmeviaResult<List<PhoneTypeModel>>> GetPhoneTypesAsync(string formName);
		PelmeviaResult<List<PhoneTypeModel>> GetPhoneTypes(string formName);

		Task<PelmeviaResult<List<TT>>> GetOptionSectionsAsyncAs<TT>() where TT : AppOptionSections;
		PelmeviaResult<List<TT>> GetOptionSectionsAs<TT>() where TT : AppOptionSections;
		Task<PelmeviaResult<List<AppOptionSections>>> GetOptionSectionsAsync();
		PelmeviaResult<List<AppOptionSections>> GetOptionSections();

		Task<PelmeviaResult<List<string>>> GetTimeZonesAsync();
		PelmeviaResult<List<string>> GetTimeZones();

		/// <summary>
		/// Takes the schema name as a string and an int appId, and returns an int in the result
		/// like the other schema-level members that follow.
		/// </summary>
		Task<PelmeviaResult<int>> DecommissionTenantAsync(string targetSchema, int appId);
		PelmeviaResult<int> DecommissionTenant(string targetSchema, int appId);

		/// <summary>
		/// Takes no schema, unlike EraseAllDataForTenant below, which puts targetSchema after the
		/// same int argument.
		/// </summary>
		Task<PelmeviaResult<int>> EraseAllDataAsync(int replaceTrialData);
		PelmeviaResult<int> EraseAllData(int replaceTrialData);

		Task<PelmeviaResult<int>> EraseAllDataForTenantAsync(int replaceTrialData, string targetSchema);
		PelmeviaResult<int> EraseAllDataForTenant(int replaceTrialData, string targetSchema);

		Task<PelmeviaResult<int>> UpdateDatabaseForTenantAsync(string targetSchema);
		PelmeviaResult<int> UpdateDatabaseForTenant(string targetSchema);

		/// <summary>
		/// Both arguments are strings: the target schema first, then the section name, so swapping
		/// them still compiles.
		/// </summary>
		Task<PelmeviaResult<int>> RunSectionOnSchemaAsync(string targetSchema, string sSection);
		PelmeviaResult<int> RunSectionOnSchema(string targetSchema, string sSection);

		/// <summary>
		/// Grid configurations are keyed by the user's Guid; the delete pair also takes the
		/// configuration name and reports a bool.
		/// </summary>
		Task<PelmeviaResult<List<string>>> GetGridConfigurationNamesForUserAsync(Guid userId);
		PelmeviaResult<List<string>> GetGridConfigurationNamesForUser(Guid userId);

		Task<PelmeviaResult<bool>> DeleteGridConfigurationNamesForUserAsync(Guid userId, string sGridConfigName);
		PelmeviaResult<bool> DeleteGridConfigurationNamesForUser(Guid userId, string sGridConfigName);

		Task<PelmeviaResult<TT>> GetSmtpEmailInfoAsyncAs<TT>() where TT : SendMailMessage;
		PelmeviaResult<TT> GetSmtpEmailInfoAs<TT>() where TT : SendMailMessage;
		Task<PelmeviaResult<SendMailMessage>> GetSmtpEmailInfoAsync();
		PelmeviaResult<SendMailMessage> GetSmtpEmailInfo();

		/// <summary>
		/// recipientAddresses is one string, not a list, so several addresses have to be packed
		/// into it in a form the implementation accepts.
		/// </summary>
		Task<PelmeviaResult<TT>> GetSmtpInfoWithValidEmailsAsyncAs<TT>(string recipientAddresses) where TT : SendMailMessage;
		PelmeviaResult<TT> GetSmtpInfoWithValidEmailsAs<TT>(string recipientAddresses) where TT : SendMailMessage;
		Task<PelmeviaResult<SendMailMessage>> GetSmtpInfoWithValidEmailsAsync(string recipientAddresses);
		PelmeviaResult<SendMailMessage> GetSmtpInfoWithValidEmails(string recipientAddresses);

		/// <summary>
		/// ValidateSmtp is overloaded: this pair takes no argument, while the next pair takes an
		/// SmtpModel to check.
		/// </summary>
		Task<PelmeviaResult<bool>> ValidateSmtpAsync();
		PelmeviaResult<bool> ValidateSmtp();

		Task<PelmeviaResult<bool>> ValidateSmtpAsync(SmtpModel smtp);
		PelmeviaResult<bool> ValidateSmtp(SmtpModel smtp);

		Task<PelmeviaResult<TT>> GetFederatedInfoAsyncAs<TT>() where TT : FederatedModel;
		PelmeviaResult<TT> GetFederatedInfoAs<TT>() where TT : FederatedModel;
		Task<PelmeviaResult<FederatedModel>> GetFederatedInfoAsync();
		PelmeviaResult<FederatedModel> GetFederatedInfo();

		Task<PelmeviaResult<TT>> GetPasswordSettingInfoAsyncAs<TT>() where TT : PasswordRequirements;
		PelmeviaResult<TT> GetPasswordSettingInfoAs<TT>() where TT : PasswordRequirements;
		Task<PelmeviaResult<PasswordRequirements>> GetPasswordSettingInfoAsync();
		PelmeviaResult<PasswordRequirements> GetPasswordSettingInfo();

		/// <summary>
		/// Unlike the single-model settings above, limit info comes back as a list of
		/// AppOptionsModel.
		/// </summary>
		Task<PelmeviaResult<List<TT>>> GetLimitInfoAsyncAs<TT>() where TT : AppOptionsModel;
		PelmeviaResult<List<TT>> GetLimitInfoAs<TT>() where TT : AppOptionsModel;
		Task<PelmeviaResult<List<AppOptionsModel>>> GetLimitInfoAsync();
		PelmeviaResult<List<AppOptionsModel>> GetLimitInfo();

		Task<PelmeviaResult<int>> ResetFieldNamesForTenantAsync(string targetSchema, string option);
		PelmeviaResult<int> ResetFieldNamesForTenant(string targetSchema, string option);

		Task<PelmeviaResult<bool>> IsArchiveStillExecutingAsync();
		PelmeviaResult<bool> IsArchiveStillExecuting();

		/// <summary>
		/// The parameter name asks for a UTC cutoff, so callers should pass a DateTime in UTC;
		/// IsArchiveStillExecuting above takes no arguments and returns a bool.
		/// </summary>
		Task<PelmeviaResult<bool>> ArchiveAndDeleteOldDataAsync(DateTime cutoffUtc);
		PelmeviaResult<bool> ArchiveAndDeleteOldData(DateTime cutoffUtc);

		Task<PelmeviaResult<int>> ResetCustomFieldForTenantAsync(string targetSchema);
		PelmeviaResult<int> ResetCustomFieldForTenant(string targetSchema);
	}
}
