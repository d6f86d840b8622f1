using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.Common.Class.Result;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Client contract for saving customer, employee and manufacturer addresses. Each operation
    /// comes in four forms: async and sync, each either typed to Results or generic over TT. The
    /// generic forms let a caller receive the result as its own subtype of Results without casting.
    /// Keep all four forms of an operation in step when changing a signature, because callers may
    /// use any of them.
    /// </summary>
    public interface IAddressClient : IClientBase
    {
        #region SaveAddresses

        /// <summary>
        /// Generic form of SaveAddressesAsync for customer addresses. It follows the same save and
        /// reconcile rules described on the Results-typed overload below, and only the result type
        /// differs. TT must derive from Results, so a caller's subtype still carries the
        /// saved-address count. A count of 0 signals a request the client must correct.
        /// </summary>
        Task<PelmeviaResult<TT>> SaveAddressesAsyncAs<TT>(List<SaveCustomerAddressRequest> request) where TT : Results;
        /// <summary>
        /// Blocking counterpart of SaveAddressesAsyncAs for customer addresses. The overloads are
        /// told apart only by the element type of the list, so passing an untyped or null list can
        /// be ambiguous at compile time.
        /// </summary>
        PelmeviaResult<TT> SaveAddressesAs<TT>(List<SaveCustomerAddressRequest> request) where TT : Results;
        /// <summary>
        /// This will do what the Save Customer Address button does.
        /// This will accept a list of objects and will save the fields in the objects to Address
        /// Fields that pertain to CustomerAddressDetails will save.
        /// If a field is in the object in the list, that does not pertain to Customer_Address_Details table, it will be ignored.
        /// If any fields of the objects are null, the default value or constraint value shall be provided on the server side.
        /// This API will reconcile if the Address_Id passed is null, it will find the right customer address to update
        /// if the Address_Id is passed, it will save to the corresponding Address_Id.
        /// If the address_id passed is not found or does not exist, it will not be saved and it will error. You will have to generate this
        /// information. As in this API does not generate addressesId. It will also error if it is requested to set as the default address shipping or billing;
        /// properties of the model properties: AdrressId, Is_Billing, Is_Shipping respurrectively.
        /// Address_Id2 was not included, just the primary set of variables.
        /// The returned type is an integer indicating the number of Addresses saved.
        /// if 0 is returned, then something is wrong with the request or some logic that needs to be addressed by the client.
        /// an exception may be generated as internal server error.
        /// How to use is to query the address information on page load, Populate with the objects the address information
        /// when posting back submitting the data, if the Address_Id was not generated or not present, then provide it with an Address_Id into the DTO object
        /// set then submit the data to this service api without the Address_Id (will be found on the server) or Addresss_Id provided to you.
        /// </summary>
        Task<PelmeviaResult<Results>> SaveAddressesAsync(List<SaveCustomerAddressRequest> request);

        /// <summary>
        /// This will do what the Save Customer Address button does.
        /// This will accept a list of objects and will save the fields in the objects to Address
        /// Fields that pertain to CustomerAddressDetails will save.
        /// If a field is in the object in the list, that does not pertain to Customer_Address_Details table, it will be ignored.
        /// If any fields of the objects are null, the default value or constraint value shall be provided on the server side.
        /// This API will reconcile if the Address_Id passed is null, it will find the right customer address to update
        /// if the Address_Id is passed, it will save to the corresponding Address_Id.
        /// If the address_id passed is not found or does not exist, it will not be saved and it will error. You will have to generate this
        /// information. As in this API does not generate addressesId. It will also error if it is requested to set as the default address shipping or billing;
        /// properties of the model properties: AdrressId, Is_Billing, Is_Shipping respurrectively.
        /// Address_Id2 was not included, just the primary set of variables.
        /// The returned type is an integer indicating the number of Addresses saved.
        /// if 0 is returned, then something is wrong with the request or some logic that needs to be addressed by the client.
        /// an exception may be generated as internal server error.
        /// How to use is to query the address information on page load, Populate with the objects the address information
        /// when posting back submitting the data, if the Address_Id was not generated or not present, then provide it with an Address_Id into the DTO object
        /// set then submit the data to this service api without the Address_Id (will be found on the server) or Addresss_Id provided to you.
        /// </summary>
        PelmeviaResult<Results> SaveAddresses(List<SaveCustomerAddressRequest> request);

        /// <summary>
        /// Employee-address overload of SaveAddressesAsyncAs. It shares its name with the customer
        /// overload and is chosen by List&lt;SaveEmployeeAddressRequest&gt;. Changing either
        /// request type so that one converts to the other would make the calls ambiguous.
        /// </summary>
        Task<PelmeviaResult<TT>> SaveAddressesAsyncAs<TT>(List<SaveEmployeeAddressRequest> request) where TT : Results;
        /// <summary>
        /// Blocking employee-address counterpart of SaveAddressesAsyncAs. The list element type
        /// alone decides whether the customer or employee overload binds.
        /// </summary>
        PelmeviaResult<TT> SaveAddressesAs<TT>(List<SaveEmployeeAddressRequest> request) where TT : Results;
        /// <summary>
        /// This will do what the Save Employee Address button does.
        /// This will accept a list of objects and will save the fields in the objects to Address
        /// Fields that pertain to EmployeeAddressDetails will save.
        /// If a field is in the object in the list, that does not pertain to Employee_Address_Details table, it will be ignored.
        /// If any fields of the objects are null, the default value or constraint value shall be provided on the server side.
        /// This API will reconcile if the Address_Id passed is null, it will find the right employee address to update
        /// if the Address_Id is passed, it will save to the corresponding Address_Id.
        /// If the address_id passed is not found or does not exist, it will not be saved and it will error. You will have to generate this
        /// information. As in this API does not generate addressesId. It will also error if it is requested to set as the default address shipping or billing;
        /// properties of the model properties: AdrressId, Is_Billing, Is_Shipping respurrectively.
        /// Address_Id2 was not included, just the primary set of variables.
        /// The returned type is an integer indicating the number of Addresses saved.
        /// if 0 is returned, then something is wrong with the request or some logic that needs to be addressed by the client.
        /// an exception may be generated as internal server error.
        /// How to use is to query the address information on page load, Populate with the objects the address information
        /// when posting back submitting the data, if the Address_Id was not generated or not present, then provide it with an Address_Id into the DTO object
        /// set then submit the data to this service api without the Address_Id (will be found on the server) or Addresss_Id provided to you.
        /// </summary>
        Task<PelmeviaResult<Results>> SaveAddressesAsync(List<SaveEmployeeAddressRequest> request);

        /// <summary>
        /// This will do what the Save Employee Address button does.
        /// This will accept a list of objects and will save the fields in the objects to Address
        /// Fields that pertain to EmployeeAddressDetails will save.
        /// If a field is in the object in the list, that does not pertain to Employee_Address_Details table, it will be ignored.
        /// If any fields of the objects are null, the default value or constraint value shall be provided on the server side.
        /// This API will reconcile if the Address_Id passed is null, it will find the right employee address to update
        /// if the Address_Id is passed, it will save to the corresponding Address_Id.
        /// If the address_id passed is not found or does not exist, it will not be saved and it will error. You will have to generate this
        /// information. As in this API does not generate addressesId. It will also error if it is requested to set as the default address shipping or billing;
        /// properties of the model properties: AdrressId, Is_Billing, Is_Shipping respurrectively.
        /// Address_Id2 was not included, just the primary set of variables.
        /// The returned type is an integer indicating the number of Addresses saved.
        /// if 0 is returned, then something is wrong with the request or some logic that needs to be addressed by the client.
        /// an exception may be generated as internal server error.
        /// How to use is to query the address information on page load, Populate with the objects the address information
        /// when posting back submitting the data, if the Address_Id was not generated or not present, then provide it with an Address_Id into the DTO object
        /// set then submit the data to this service api without the Address_Id (will be found on the server) or Addresss_Id provided to you.
        /// </summary>
        PelmeviaResult<Results> SaveAddresses(List<SaveEmployeeAddressRequest> request);
        #endregion


        #region SaveCustomerAddresses

        /// <summary>
        /// Explicitly named customer form of the SaveAddresses family. It takes the same request
        /// type as the customer SaveAddresses overload, so the two describe the same operation
        /// under different names. Keep their documented behaviour aligned if either changes.
        /// </summary>
        Task<PelmeviaResult<TT>> SaveCustomerAddressesAsyncAs<TT>(List<SaveCustomerAddressRequest> request) where TT : Results;
        /// <summary>
        /// Blocking generic form of SaveCustomerAddresses. TT must derive from Results, so the
        /// saved-address count stays available on whatever subtype the caller asks for.
        /// </summary>
        PelmeviaResult<TT> SaveCustomerAddressesAs<TT>(List<SaveCustomerAddressRequest> request) where TT : Results;

        /// <summary>
        /// This will do what the Save Customer Address button does.
        /// This will accept a list of objects and will save the fields in the objects to Address
        /// Fields that pertain to CustomerAddressDetails will save.
        /// If a field is in the object in the list, that does not pertain to Customer_Address_Details table, it will be ignored.
        /// If any fields of the objects are null, the default value or constraint value shall be provided on the server side.
        /// This API will reconcile if the Address_Id passed is null, it will find the right customer address to update
        /// if the Address_Id is passed, it will save to the corresponding Address_Id.
        /// If the address_id passed is not found or does not exist, it will not be saved and it will error. You will have to generate this
        /// information. As in this API does not generate addressesId. It will also error if it is requested to set as the default address shipping or billing;
        /// properties of the model properties: AdrressId, Is_Billing, Is_Shipping respurrectively.
        /// Address_Id2 was not included, just the primary set of variables.
        /// The returned type is an integer indicating the number of Addresses saved.
        /// if 0 is returned, then something is wrong with the request or some logic that needs to be addressed by the client.
        /// an exception may be generated as internal server error.
        /// How to use is to query the address information on page load, Populate with the objects the address information
        /// when posting back submitting the data, if the Address_Id was not generated or not present, then provide it with an Address_Id into the DTO object
        /// set then submit the data to this service api without the Address_Id (will be found on the server) or Addresss_Id provided to you.
        /// </summary>
        Task<PelmeviaResult<Results>> SaveCustomerAddressesAsync(List<SaveCustomerAddressRequest> request);

        /// <summary>
        /// This will do what the Save Customer Address button does.
        /// This will accept a list of objects and will save the fields in the objects to Address
        /// Fields that pertain to CustomerAddressDetails will save.
        /// If a field is in the object in the list, that does not pertain to Customer_Address_Details table, it will be ignored.
        /// If any fields of the objects are null, the default value or constraint value shall be provided on the server side.
        /// This API will reconcile if the Address_Id passed is null, it will find the right customer address to update
        /// if the Address_Id is passed, it will save to the corresponding Address_Id.
        /// If the address_id passed is not found or does not exist, it will not be saved and it will error. You will have to generate this
        /// information. As in this API does not generate addressesId. It will also error if it is requested to set as the default address shipping or billing;
        /// properties of the model properties: AdrressId, Is_Billing, Is_Shipping respurrectively.
        /// Address_Id2 was not included, just the primary set of variables.
        /// The returned type is an integer indicating the number of Addresses saved.
        /// if 0 is returned, then something is wrong with the request or some logic that needs to be addressed by the client.
        /// an exception may be generated as internal server error.
        /// How to use is to query the address information on page load, Populate with the objects the address information
        /// when posting back submitting the data, if the Address_Id was not generated or not present, then provide it with an Address_Id into the DTO object
        /// set then submit the data to this service api without the Address_Id (will be found on the server) or Addresss_Id provided to you.
        /// </summary>
        PelmeviaResult<Results> SaveCustomerAddresses(List<SaveCustomerAddressRequest> request);

        /// <summary>
        /// Explicitly named employee form of the SaveAddresses family. It takes
        /// SaveEmployeeAddressRequest like the employee SaveAddresses overload, and the same
        /// Address_Id reconciliation rules apply.
        /// </summary>
        Task<PelmeviaResult<TT>> SaveEmployeeAddressesAsyncAs<TT>(List<SaveEmployeeAddressRequest> request) where TT : Results;
        /// <summary>
        /// Blocking generic form of SaveEmployeeAddresses. TT is constrained to Results.
        /// </summary>
        PelmeviaResult<TT> SaveEmployeeAddressesAs<TT>(List<SaveEmployeeAddressRequest> request) where TT : Results;

        /// <summary>
        /// This will do what the Save Employee Address button does.
        /// This will accept a list of objects and will save the fields in the objects to Address
        /// Fields that pertain to EmployeeAddressDetails will save.
        /// If a field is in the object in the list, that does not pertain to Employee_Address_Details table, it will be ignored.
        /// If any fields of the objects are null, the default value or constraint value shall be provided on the server side.
        /// This API will reconcile if the Address_Id passed is null, it will find the right employee address to update
        /// if the Address_Id is passed, it will save to the corresponding Address_Id.
        /// If the address_id passed is not found or does not exist, it will not be saved and it will error. You will have to generate this
        /// information. As in this API does not generate addressesId. It will also error if it is requested to set as the default address shipping or billing;
        /// properties of the model properties: AdrressId, Is_Billing, Is_Shipping respurrectively.
        /// Address_Id2 was not included, just the primary set of variables.
        /// The returned type is an integer indicating the number of Addresses saved.
        /// if 0 is returned, then something is wrong with the request or some logic that needs to be addressed by the client.
        /// an exception may be generated as internal server error.
        /// How to use is to query the address information on page load, Populate with the objects the address information
        /// when posting back submitting the data, if the Address_Id was not generated or not present, then provide it with an Address_Id into the DTO object
        /// set then submit the data to this service api without the Address_Id (will be found on the server) or Addresss_Id provided to you.
        /// </summary>
        Task<PelmeviaResult<Results>> SaveEmployeeAddressesAsync(List<SaveEmployeeAddressRequest> request);

        /// <summary>
        /// This will do what the Save Employee Address button does.
        /// This will accept a list of objects and will save the fields in the objects to Address
        /// Fields that pertain to EmployeeAddressDetails will save.
        /// If a field is in the object in the list, that does not pertain to Employee_Address_Details table, it will be ignored.
        /// If any fields of the objects are null, the default value or constraint value shall be provided on the server side.
        /// This API will reconcile if the Address_Id passed is null, it will find the right employee address to update
        /// if the Address_Id is passed, it will save to the corresponding Address_Id.
        /// If the address_id passed is not found or does not exist, it will not be saved and it will error. You will have to generate this
        /// information. As in this API does not generate addressesId. It will also error if it is requested to set as the default address shipping or billing;
        /// properties of the model properties: AdrressId, Is_Billing, Is_Shipping respurrectively.
        /// Address_Id2 was not included, just the primary set of variables.
        /// The returned type is an integer indicating the number of Addresses saved.
        /// if 0 is returned, then something is wrong with the request or some logic that needs to be addressed by the client.
        /// an exception may be generated as internal server error.
        /// How to use is to query the address information on page load, Populate with the objects the address information
        /// when posting back submitting the data, if the Address_Id was not generated or not present, then provide it with an Address_Id into the DTO object
        /// set then submit the data to this service api without the Address_Id (will be found on the server) or Addresss_Id provided to you.
        /// </summary>
        PelmeviaResult<Results> SaveEmployeeAddresses(List<SaveEmployeeAddressRequest> request);
        #endregion


        #region SaveManufacturerAddresses
        /// <summary>
        /// Manufacturer-address saves exist only under this explicit name, with no SaveAddresses
        /// overload. Unlike the others, the parameter here is named requests, which matters to
        /// callers that pass it by name.
        /// </summary>
        Task<PelmeviaResult<TT>> SaveManufacturerAddressesAsyncAs<TT>(List<SaveManufacturerAddressRequest> requests) where TT : Results;
        /// <summary>
        /// Blocking generic form of SaveManufacturerAddresses. TT must derive from Results, and a
        /// returned count of 0 means nothing was saved.
        /// </summary>
        PelmeviaResult<TT> SaveManufacturerAddressesAs<TT>(List<SaveManufacturerAddressRequest> requests) where TT : Results;

        /// <summary>
        /// This will do what the Save Manufacturer Address button does.
        /// This will accept a list of objects and will save the fields in the objects to Address
        /// Fields that pertain to ManufacturerAddressDetails will save.
        /// If a field is in the object in the list, that does not pertain to Manufacturer_Address_Details table, it will be ignored.
        /// If any fields of the objects are null, the default value or constraint value shall be provided on the server side.
        /// This API will reconcile if the Address_Id passed is null, it will find the right manufacturer address to update
        /// if the Address_Id is passed, it will save to the corresponding Address_Id.
        /// If the address_id passed is not found or does not exist, it will not be saved and it will error. You will have to generate this
        /// information. As in this API does not generate addressesId. It will also error if it is requested to set as the default address shipping or billing;
        /// properties of the model properties: AdrressId, Is_Billing, Is_Shipping respurrectively.
        /// Address_Id2 was not included, just the primary set of variables.
        /// The returned type is an integer indicating the number of Addresses saved.
        /// if 0 is returned, then something is wrong with the request or some logic that needs to be addressed by the client.
        /// an exception may be generated as internal server error.
        /// How to use is to query the address information on page load, Populate with the objects the address information
        /// when posting back submitting the data, if the Address_Id was not generated or not present, then provide it with an Address_Id into the DTO object
        /// set then submit the data to this service api without the Address_Id (will be found on the server) or Addresss_Id provided to you.
        /// </summary>
        Task<PelmeviaResult<Results>> SaveManufacturerAddressesAsync(List<SaveManufacturerAddressRequest> requests);

        /// <summary>
        /// This will do what the Save Manufacturer Address button does.
        /// This will accept a list of objects and will save the fields in the objects to Address
        /// Fields that pertain to ManufacturerAddressDetails will save.
        /// If a field is in the object in the list, that does not pertain to Manufacturer_Address_Details table, it will be ignored.
        /// If any fields of the objects are null, the default value or constraint value shall be provided on the server side.
        /// This API will reconcile if the Address_Id passed is null, it will find the right manufacturer address to update
        /// if the Address_Id is passed, it will save to the corresponding Address_Id.
        /// If the address_id passed is not found or does not exist, it will not be saved and it will error. You will have to generate this
        /// information. As in this API does not generate addressesId. It will also error if it is requested to set as the default address shipping or billing;
        /// properties of the model properties: AdrressId, Is_Billing, Is_Shipping respurrectively.
        /// Address_Id2 was not included, just the primary set of variables.
        /// The returned type is an integer indicating the number of Addresses saved.
        /// if 0 is returned, then something is wrong with the request or some logic that needs to be addressed by the client.
        /// an exception may be generated as internal server error.
        /// How to use is to query the address information on page load, Populate with the objects the address information
        /// when posting back submitting the data, if the Address_Id was not generated or not present, then provide it with an Address_Id into the DTO object
        /// set then submit the data to this service api without the Address_Id (will be found on the server) or Addresss_Id provided to you.
        /// </summary>
        PelmeviaResult<Results> SaveManufacturerAddresses(List<SaveManufacturerAddressRequest> requests);
        #endregion
    }
}
