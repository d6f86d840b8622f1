/*
 * Declares the client contract for the mobile error area: listing error records, transactions and
 * orders; fetching the single entity held in one mobile data record; sending a model back to be
 * processed; and deleting or updating error records by id. Most operations come in four forms,
 * async and sync, each with a generic As<TT> variant and a plain variant typed to the base model.
 * Delete and update have only the async and sync pair. Every member returns its payload wrapped in
 * PelmeviaResult rather than bare. Record ids are plain ints, and only the asset lookup also
 * accepts a LookupById.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Extends IClientBase and IDisposable, so whoever creates an instance owns its disposal, for
    /// example through a using statement. Members inherited from IClientBase are not redeclared
    /// here.
    /// </summary>
    public interface IMobileErrorsClient : IClientBase, IDisposable
    {
        /// <summary>
        /// Generic list form: TT must be MobileErrorRecordModel or a subclass of it, so a caller
        /// can receive the list typed as its own derived model. By signature, the Async variant
        /// differs from the sync one only in wrapping the result in a Task.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetMobileErrorRecordsAsyncAs<TT>() where TT : MobileErrorRecordModel;
        PelmeviaResult<List<TT>> GetMobileErrorRecordsAs<TT>() where TT : MobileErrorRecordModel;
        /// <summary>
        /// Non-generic form whose return type is exactly what the As&lt;TT&gt; form gives with TT
        /// set to MobileErrorRecordModel itself. The list methods take no arguments, so no filter,
        /// paging or id can be passed through these signatures.
        /// </summary>
        Task<PelmeviaResult<List<MobileErrorRecordModel>>> GetMobileErrorRecordsAsync();
        PelmeviaResult<List<MobileErrorRecordModel>> GetMobileErrorRecords();
        /// <summary>
        /// The transaction list repeats the record list's four-form shape, with
        /// MobileErrorTransactionModel as the bound on TT.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetMobileErrorTransactionsAsyncAs<TT>() where TT : MobileErrorTransactionModel;
        PelmeviaResult<List<TT>> GetMobileErrorTransactionsAs<TT>() where TT : MobileErrorTransactionModel;
        Task<PelmeviaResult<List<MobileErrorTransactionModel>>> GetMobileErrorTransactionsAsync();
        PelmeviaResult<List<MobileErrorTransactionModel>> GetMobileErrorTransactions();
        /// <summary>
        /// The order list uses MobileErrorOrderModel as its bound, which is a different type from
        /// MobileOrderModel, the type taken by ProcessMobileOrderError further down.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetMobileErrorOrdersAsyncAs<TT>() where TT : MobileErrorOrderModel;
        PelmeviaResult<List<TT>> GetMobileErrorOrdersAs<TT>() where TT : MobileErrorOrderModel;
        Task<PelmeviaResult<List<MobileErrorOrderModel>>> GetMobileErrorOrdersAsync();
        PelmeviaResult<List<MobileErrorOrderModel>> GetMobileErrorOrders();
        /// <summary>
        /// Looks up by the int id of one mobile data record and yields a single AssetDetailsModel
        /// (or a TT derived from it) inside the result, not a list.
        /// </summary>
        Task<PelmeviaResult<TT>> GetAssetInMobileErrorAsyncAs<TT>(int nMobileDataRecordId) where TT : AssetDetailsModel;
        PelmeviaResult<TT> GetAssetInMobileErrorAs<TT>(int nMobileDataRecordId) where TT : AssetDetailsModel;
        Task<PelmeviaResult<AssetDetailsModel>> GetAssetInMobileErrorAsync(int nMobileDataRecordId);
        PelmeviaResult<AssetDetailsModel> GetAssetInMobileError(int nMobileDataRecordId);
        /// <summary>
        /// These overloads take a LookupById instead of a bare int. Overload resolution chooses by
        /// argument type, so passing an int always selects the int forms above.
        /// </summary>
        Task<PelmeviaResult<TT>> GetAssetInMobileErrorAsyncAs<TT>(LookupById lookup) where TT : AssetDetailsModel;
        PelmeviaResult<TT> GetAssetInMobileErrorAs<TT>(LookupById lookup) where TT : AssetDetailsModel;
        Task<PelmeviaResult<AssetDetailsModel>> GetAssetInMobileErrorAsync(LookupById lookup);
        PelmeviaResult<AssetDetailsModel> GetAssetInMobileError(LookupById lookup);
        /// <summary>
        /// The item model comes from the Pelmevia.MobileAsset.DTO.IC namespace, not the root DTO
        /// namespace. The full name is spelled out here, so a different ItemModel type cannot be
        /// picked up by mistake.
        /// </summary>
        Task<PelmeviaResult<TT>> GetItemInMobileErrorAsyncAs<TT>(int nMobileDataRecordId) where TT : Pelmevia.MobileAsset.DTO.IC.ItemModel;
        /// <summary>
        /// Items are looked up only by int id. Unlike assets, no LookupById overload exists for
        /// them.
        /// </summary>
        PelmeviaResult<TT> GetItemInMobileErrorAs<TT>(int nMobileDataRecordId) where TT : Pelmevia.MobileAsset.DTO.IC.ItemModel;
        Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.ItemModel>> GetItemInMobileErrorAsync(int nMobileDataRecordId);
        PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.ItemModel> GetItemInMobileError(int nMobileDataRecordId);
        /// <summary>
        /// The parameter is named for a conversion record, and the returned
        /// MobileErrorAssetConversionInfoModel is a different type from the
        /// MobileErrorAssetConversionModel that ProcessMobileAssetConversionError accepts. Code
        /// that moves between the two must map them explicitly.
        /// </summary>
        Task<PelmeviaResult<TT>> GetInfoForAssetConversionErrorAsyncAs<TT>(int nConversionMobileDataRecordId) where TT : MobileErrorAssetConversionInfoModel;
        PelmeviaResult<TT> GetInfoForAssetConversionErrorAs<TT>(int nConversionMobileDataRecordId) where TT : MobileErrorAssetConversionInfoModel;
        Task<PelmeviaResult<MobileErrorAssetConversionInfoModel>> GetInfoForAssetConversionErrorAsync(int nConversionMobileDataRecordId);
        PelmeviaResult<MobileErrorAssetConversionInfoModel> GetInfoForAssetConversionError(int nConversionMobileDataRecordId);
        /// <summary>
        /// The location, department, supplier, manufacturer, customer, employee and asset type
        /// lookups that follow all share one shape: an int record id in, one model of the named
        /// entity type out, in the four forms.
        /// </summary>
        Task<PelmeviaResult<TT>> GetLocationInMobileErrorAsyncAs<TT>(int nMobileDataRecordId) where TT : LocationDetailsModel;
        PelmeviaResult<TT> GetLocationInMobileErrorAs<TT>(int nMobileDataRecordId) where TT : LocationDetailsModel;
        Task<PelmeviaResult<LocationDetailsModel>> GetLocationInMobileErrorAsync(int nMobileDataRecordId);
        PelmeviaResult<LocationDetailsModel> GetLocationInMobileError(int nMobileDataRecordId);
        /// <summary>
        /// The generic department form is bounded by DepartmentModel, while the department process
        /// methods below use MobileErrorDepartmentModel. The get and process sides therefore do not
        /// share one model type.
        /// </summary>
        Task<PelmeviaResult<TT>> GetDepartmentInMobileErrorAsyncAs<TT>(int nMobileDataRecordId) where TT : DepartmentModel;
        PelmeviaResult<TT> GetDepartmentInMobileErrorAs<TT>(int nMobileDataRecordId) where TT : DepartmentModel;
        Task<PelmeviaResult<DepartmentModel>> GetDepartmentInMobileErrorAsync(int nMobileDataRecordId);
        PelmeviaResult<DepartmentModel> GetDepartmentInMobileError(int nMobileDataRecordId);
        Task<PelmeviaResult<TT>> GetSupplierInMobileErrorAsyncAs<TT>(int nMobileDataRecordId) where TT : SupplierModel;
        PelmeviaResult<TT> GetSupplierInMobileErrorAs<TT>(int nMobileDataRecordId) where TT : SupplierModel;
        Task<PelmeviaResult<SupplierModel>> GetSupplierInMobileErrorAsync(int nMobileDataRecordId);
        PelmeviaResult<SupplierModel> GetSupplierInMobileError(int nMobileDataRecordId);
        Task<PelmeviaResult<TT>> GetManufacturerInMobileErrorAsyncAs<TT>(int nMobileDataRecordId) where TT : ManufacturerModel;
        PelmeviaResult<TT> GetManufacturerInMobileErrorAs<TT>(int nMobileDataRecordId) where TT : ManufacturerModel;
        Task<PelmeviaResult<ManufacturerModel>> GetManufacturerInMobileErrorAsync(int nMobileDataRecordId);
        PelmeviaResult<ManufacturerModel> GetManufacturerInMobileError(int nMobileDataRecordId);
        Task<PelmeviaResult<TT>> GetCustomerInMobileErrorAsyncAs<TT>(int nMobileDataRecordId) where TT : CustomerModel;
        PelmeviaResult<TT> GetCustomerInMobileErrorAs<TT>(int nMobileDataRecordId) where TT : CustomerModel;
        Task<PelmeviaResult<CustomerModel>> GetCustomerInMobileErrorAsync(int nMobileDataRecordId);
        PelmeviaResult<CustomerModel> GetCustomerInMobileError(int nMobileDataRecordId);
        Task<PelmeviaResult<TT>> GetEmployeeInMobileErrorAsyncAs<TT>(int nMobileDataRecordId) where TT : EmployeeModel;
        PelmeviaResult<TT> GetEmployeeInMobileErrorAs<TT>(int nMobileDataRecordId) where TT : EmployeeModel;
        Task<PelmeviaResult<EmployeeModel>> GetEmployeeInMobileErrorAsync(int nMobileDataRecordId);
        PelmeviaResult<EmployeeModel> GetEmployeeInMobileError(int nMobileDataRecordId);
        /// <summary>
        /// The asset type lookup returns AssetTypeDetailsModel, matching the Details naming used by
        /// the asset and location lookups rather than the plain Model naming used by the others.
        /// </summary>
        Task<PelmeviaResult<TT>> GetAssetTypeInMobileErrorAsyncAs<TT>(int nMobileDataRecordId) where TT : AssetTypeDetailsModel;
        PelmeviaResult<TT> GetAssetTypeInMobileErrorAs<TT>(int nMobileDataRecordId) where TT : AssetTypeDetailsModel;
        Task<PelmeviaResult<AssetTypeDetailsModel>> GetAssetTypeInMobileErrorAsync(int nMobileDataRecordId);
        PelmeviaResult<AssetTypeDetailsModel> GetAssetTypeInMobileError(int nMobileDataRecordId);
        /// <summary>
        /// Despite the plural in the name, each form yields one TaskModel (or TT) inside the
        /// result, not a list.
        /// </summary>
        Task<PelmeviaResult<TT>> GetTasksInMobileErrorAsyncAs<TT>(int nMobileDataRecordId) where TT : TaskModel;
        PelmeviaResult<TT> GetTasksInMobileErrorAs<TT>(int nMobileDataRecordId) where TT : TaskModel;
        Task<PelmeviaResult<TaskModel>> GetTasksInMobileErrorAsync(int nMobileDataRecordId);
        PelmeviaResult<TaskModel> GetTasksInMobileError(int nMobileDataRecordId);
        /// <summary>
        /// In every Process method, the parameter is typed as the base model even in the
        /// As&lt;TT&gt; forms, and TT only shapes the returned value. For example, a caller can
        /// pass a plain MobileErrorCustomerModel and request a subclass back through
        /// ProcessMobileCustomerErrorAs&lt;TT&gt;. The compiler enforces only that TT derives from
        /// the input's type.
        /// </summary>
        Task<PelmeviaResult<TT>> ProcessMobileCustomerErrorAsyncAs<TT>(MobileErrorCustomerModel model) where TT : MobileErrorCustomerModel;
        PelmeviaResult<TT> ProcessMobileCustomerErrorAs<TT>(MobileErrorCustomerModel model) where TT : MobileErrorCustomerModel;
        Task<PelmeviaResult<MobileErrorCustomerModel>> ProcessMobileCustomerErrorAsync(MobileErrorCustomerModel model);
        PelmeviaResult<MobileErrorCustomerModel> ProcessMobileCustomerError(MobileErrorCustomerModel model);
        /// <summary>
        /// Supplier, employee, manufacturer, department, location, asset type, task and asset
        /// processing all repeat the customer pattern. Each takes and returns its own
        /// MobileError-prefixed model.
        /// </summary>
        Task<PelmeviaResult<TT>> ProcessMobileSupplierErrorAsyncAs<TT>(MobileErrorSupplierModel model) where TT : MobileErrorSupplierModel;
        PelmeviaResult<TT> ProcessMobileSupplierErrorAs<TT>(MobileErrorSupplierModel model) where TT : MobileErrorSupplierModel;
        Task<PelmeviaResult<MobileErrorSupplierModel>> ProcessMobileSupplierErrorAsync(MobileErrorSupplierModel model);
        PelmeviaResult<MobileErrorSupplierModel> ProcessMobileSupplierError(MobileErrorSupplierModel model);
        Task<PelmeviaResult<TT>> ProcessMobileEmployeeErrorAsyncAs<TT>(MobileErrorEmployeeModel model) where TT : MobileErrorEmployeeModel;
        PelmeviaResult<TT> ProcessMobileEmployeeErrorAs<TT>(MobileErrorEmployeeModel model) where TT : MobileErrorEmployeeModel;
        Task<PelmeviaResult<MobileErrorEmployeeModel>> ProcessMobileEmployeeErrorAsync(MobileErrorEmployeeModel model);
        PelmeviaResult<MobileErrorEmployeeModel> ProcessMobileEmployeeError(MobileErrorEmployeeModel model);
        Task<PelmeviaResult<TT>> ProcessMobileManufacturerErrorAsyncAs<TT>(MobileErrorManufacturerModel model) where TT : MobileErrorManufacturerModel;
        PelmeviaResult<TT> ProcessMobileManufacturerErrorAs<TT>(MobileErrorManufacturerModel model) where TT : MobileErrorManufacturerModel;
        Task<PelmeviaResult<MobileErrorManufacturerModel>> ProcessMobileManufacturerErrorAsync(MobileErrorManufacturerModel model);
        PelmeviaResult<MobileErrorManufacturerModel> ProcessMobileManufacturerError(MobileErrorManufacturerModel model);
        Task<PelmeviaResult<TT>> ProcessMobileDepartmentErrorAsyncAs<TT>(MobileErrorDepartmentModel model) where TT : MobileErrorDepartmentModel;
        PelmeviaResult<TT> ProcessMobileDepartmentErrorAs<TT>(MobileErrorDepartmentModel model) where TT : MobileErrorDepartmentModel;
        Task<PelmeviaResult<MobileErrorDepartmentModel>> ProcessMobileDepartmentErrorAsync(MobileErrorDepartmentModel model);
        PelmeviaResult<MobileErrorDepartmentModel> ProcessMobileDepartmentError(MobileErrorDepartmentModel model);
        Task<PelmeviaResult<TT>> ProcessMobileLocationErrorAsyncAs<TT>(MobileErrorLocationModel model) where TT : MobileErrorLocationModel;
        PelmeviaResult<TT> ProcessMobileLocationErrorAs<TT>(MobileErrorLocationModel model) where TT : MobileErrorLocationModel;
        Task<PelmeviaResult<MobileErrorLocationModel>> ProcessMobileLocationErrorAsync(MobileErrorLocationModel model);
        PelmeviaResult<MobileErrorLocationModel> ProcessMobileLocationError(MobileErrorLocationModel model);
        Task<PelmeviaResult<TT>> ProcessMobileAssetTypeErrorAsyncAs<TT>(MobileErrorAssetTypeModel model) where TT : MobileErrorAssetTypeModel;
        PelmeviaResult<TT> ProcessMobileAssetTypeErrorAs<TT>(MobileErrorAssetTypeModel model) where TT : MobileErrorAssetTypeModel;
        Task<PelmeviaResult<MobileErrorAssetTypeModel>> ProcessMobileAssetTypeErrorAsync(MobileErrorAssetTypeModel model);
        PelmeviaResult<MobileErrorAssetTypeModel> ProcessMobileAssetTypeError(MobileErrorAssetTypeModel model);
        Task<PelmeviaResult<TT>> ProcessMobileTaskErrorAsyncAs<TT>(MobileErrorTaskModel model) where TT : MobileErrorTaskModel;
        PelmeviaResult<TT> ProcessMobileTaskErrorAs<TT>(MobileErrorTaskModel model) where TT : MobileErrorTaskModel;
        Task<PelmeviaResult<MobileErrorTaskModel>> ProcessMobileTaskErrorAsync(MobileErrorTaskModel model);
        PelmeviaResult<MobileErrorTaskModel> ProcessMobileTaskError(MobileErrorTaskModel model);
        Task<PelmeviaResult<TT>> ProcessMobileAssetErrorAsyncAs<TT>(MobileErrorAssetModel model) where TT : MobileErrorAssetModel;
        PelmeviaResult<TT> ProcessMobileAssetErrorAs<TT>(MobileErrorAssetModel model) where TT : MobileErrorAssetModel;
        Task<PelmeviaResult<MobileErrorAssetModel>> ProcessMobileAssetErrorAsync(MobileErrorAssetModel model);
        PelmeviaResult<MobileErrorAssetModel> ProcessMobileAssetError(MobileErrorAssetModel model);
        /// <summary>
        /// The transaction process methods take and return MobileTranxModel, not the
        /// MobileErrorTransactionModel returned by GetMobileErrorTransactions. A listed transaction
        /// cannot be passed here as it stands; it must first be turned into a MobileTranxModel.
        /// </summary>
        Task<PelmeviaResult<TT>> ProcessMobileTranxErrorAsyncAs<TT>(MobileTranxModel model) where TT : MobileTranxModel;
        PelmeviaResult<TT> ProcessMobileTranxErrorAs<TT>(MobileTranxModel model) where TT : MobileTranxModel;
        Task<PelmeviaResult<MobileTranxModel>> ProcessMobileTranxErrorAsync(MobileTranxModel model);
        PelmeviaResult<MobileTranxModel> ProcessMobileTranxError(MobileTranxModel model);
        /// <summary>
        /// Takes and returns MobileErrorAssetConversionModel, and TT is bounded by that same type,
        /// following the same base-in, TT-out rule as the other Process methods.
        /// </summary>
        Task<PelmeviaResult<TT>> ProcessMobileAssetConversionErrorAsyncAs<TT>(MobileErrorAssetConversionModel model) where TT : MobileErrorAssetConversionModel;
        PelmeviaResult<TT> ProcessMobileAssetConversionErrorAs<TT>(MobileErrorAssetConversionModel model) where TT : MobileErrorAssetConversionModel;
        Task<PelmeviaResult<MobileErrorAssetConversionModel>> ProcessMobileAssetConversionErrorAsync(MobileErrorAssetConversionModel model);
        PelmeviaResult<MobileErrorAssetConversionModel> ProcessMobileAssetConversionError(MobileErrorAssetConversionModel model);
        /// <summary>
        /// Order processing uses MobileOrderModel, with no MobileError prefix. Lists from
        /// GetMobileErrorOrders, which are typed MobileErrorOrderModel, need mapping before they
        /// can be sent here.
        /// </summary>
        Task<PelmeviaResult<TT>> ProcessMobileOrderErrorAsyncAs<TT>(MobileOrderModel model) where TT : MobileOrderModel;
        PelmeviaResult<TT> ProcessMobileOrderErrorAs<TT>(MobileOrderModel model) where TT : MobileOrderModel;
        Task<PelmeviaResult<MobileOrderModel>> ProcessMobileOrderErrorAsync(MobileOrderModel model);
        PelmeviaResult<MobileOrderModel> ProcessMobileOrderError(MobileOrderModel model);
        /// <summary>
        /// Delete comes only in async and sync forms, with no generic variant, and its payload is a
        /// bare int inside the result. The signature accepts any List&lt;int&gt;, including an
        /// empty one or one with repeated ids, so whether such a call is made rests with the
        /// caller.
        /// </summary>
        Task<PelmeviaResult<int>> DeleteMobileErrorsAsync(List<int> RecordIds);
        PelmeviaResult<int> DeleteMobileErrors(List<int> RecordIds);
        /// <summary>
        /// Both parameters are ints, so the compiler cannot catch swapped arguments. The mobile
        /// data record id must come first and the new table record id second, and named arguments
        /// make the order explicit at call sites.
        /// </summary>
        Task<PelmeviaResult<int>> UpdateMobileErrorAsync(int mobileDataRecordId, int newTableRecordId);
        PelmeviaResult<int> UpdateMobileError(int mobileDataRecordId, int newTableRecordId);
    }
}
