/*
 * Declares the client contract for payment-method models in the order DTO namespace: listing all
 * of them, listing by an order id, submitting a list for combined add, update and delete, and
 * searching with or without a string. Every member returns a list of PaymentMethodModel, or of a T
 * bounded by it, wrapped in PelmeviaResult, in both async and blocking forms.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO.IC.Order;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IPaymentMethodClient : IClientBase
    {
        Task<PelmeviaResult<List<T>>> GetAllPaymentMethodsAsyncAs<T>() where T : PaymentMethodModel;
        PelmeviaResult<List<T>> GetAllPaymentMethodsAs<T>() where T : PaymentMethodModel;
        Task<PelmeviaResult<List<PaymentMethodModel>>> GetAllPaymentMethodsAsync();
        PelmeviaResult<List<PaymentMethodModel>> GetAllPaymentMethods();
        /// <summary>
        /// Despite the ShippingMethod name, this takes an int orderId and returns a list of
        /// PaymentMethodModel rather than one item.
        /// </summary>
        Task<PelmeviaResult<List<T>>> GetShippingMethodByIdAsyncAs<T>(int orderId) where T : PaymentMethodModel;
        PelmeviaResult<List<T>> GetShippingMethodByIdAs<T>(int orderId) where T : PaymentMethodModel;
        Task<PelmeviaResult<List<PaymentMethodModel>>> GetShippingMethodByIdAsync(int orderId);
        PelmeviaResult<List<PaymentMethodModel>> GetShippingMethodById(int orderId);
        /// <summary>
        /// One call sends a whole list of PaymentMethodModel and gets a list back, so adds, updates
        /// and deletes share a single call.
        /// </summary>
        Task<PelmeviaResult<List<T>>> AddUpdateDeleteShipMethodsAsyncAs<T>(List<PaymentMethodModel> payMethods) where T : PaymentMethodModel;
        PelmeviaResult<List<T>> AddUpdateDeleteShipMethodsAs<T>(List<PaymentMethodModel> payMethods) where T : PaymentMethodModel;
        Task<PelmeviaResult<List<PaymentMethodModel>>> AddUpdateDeleteShipMethodsAsync(List<PaymentMethodModel> payMethods);
        PelmeviaResult<List<PaymentMethodModel>> AddUpdateDeleteShipMethods(List<PaymentMethodModel> payMethods);
        /// <summary>
        /// These parameterless search members sit beside the string-taking GetPayMethodSearch
        /// members below, and both return lists of the same type.
        /// </summary>
        Task<PelmeviaResult<List<T>>> GetEmptyPayMethodSearchrAsyncAs<T>() where T : PaymentMethodModel;
        PelmeviaResult<List<T>> GetEmptyPayMethodSearchrAs<T>() where T : PaymentMethodModel;
        Task<PelmeviaResult<List<PaymentMethodModel>>> GetEmptyPayMethodSearchrAsync();
        PelmeviaResult<List<PaymentMethodModel>> GetEmptyPayMethodSearchr();
        Task<PelmeviaResult<List<T>>> GetPayMethodSearchAsyncAs<T>(string val) where T : PaymentMethodModel;
        PelmeviaResult<List<T>> GetPayMethodSearchAs<T>(string val) where T : PaymentMethodModel;
        Task<PelmeviaResult<List<PaymentMethodModel>>> GetPayMethodSearchAsync(string val);
        PelmeviaResult<List<PaymentMethodModel>> GetPayMethodSearch(string val);
    }
}
