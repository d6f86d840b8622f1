/*
 * Declares the contract of a client for shipping methods, with each result wrapped in
 * PelmeviaResult. Each operation comes in four forms: async or sync, and either generic over a
 * type derived from the named model or fixed to it. Every read returns a list of
 * ShippingMethodModel, including the lookup that takes an int. The client also implements
 * IClientBase and IDisposable.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.IC.Order;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO.WT.WorkOrderExport;
using Pelmevia.Authentication.Class;


namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IShipMethodClient : IClientBase, IDisposable
    {

        /// <summary>
        /// Adds and updates go through one call that takes a list of ShippingMethodModel and
        /// returns a list.
        /// </summary>
        Task<PelmeviaResult<List<T>>> AddUpdateShipMethodsAsyncAs<T>(List<ShippingMethodModel> shipMethods) where T : ShippingMethodModel;

        PelmeviaResult<List<T>> AddUpdateShipMethodsAs<T>(List<ShippingMethodModel> shipMethods) where T : ShippingMethodModel;

        Task<PelmeviaResult<List<ShippingMethodModel>>> AddUpdateShipMethodsAsync(List<ShippingMethodModel> shipMethods);

        PelmeviaResult<List<ShippingMethodModel>> AddUpdateShipMethods(List<ShippingMethodModel> shipMethods);

        Task<PelmeviaResult<List<T>>> GetAllShippingMethodsAsyncAs<T>() where T : ShippingMethodModel;

        PelmeviaResult<List<T>> GetAllShippingMethodsAs<T>() where T : ShippingMethodModel;

        Task<PelmeviaResult<List<ShippingMethodModel>>> GetAllShippingMethodsAsync();

        PelmeviaResult<List<ShippingMethodModel>> GetAllShippingMethods();

        /// <summary>
        /// Takes an int named orderId and returns a list of ShippingMethodModel, not a single
        /// model.
        /// </summary>
        Task<PelmeviaResult<List<T>>> GetShippingMethodByIdAsyncAs<T>(int orderId) where T : ShippingMethodModel;

        PelmeviaResult<List<T>> GetShippingMethodByIdAs<T>(int orderId) where T : ShippingMethodModel;

        Task<PelmeviaResult<List<ShippingMethodModel>>> GetShippingMethodByIdAsync(int orderId);

        PelmeviaResult<List<ShippingMethodModel>> GetShippingMethodById(int orderId);

        /// <summary>
        /// The Searchr calls take no argument, while GetShipMethodSearch below takes a string val;
        /// both return lists.
        /// </summary>
        Task<PelmeviaResult<List<T>>> GetEmptyShipMethodSearchrAsyncAs<T>() where T : ShippingMethodModel;

        PelmeviaResult<List<T>> GetEmptyShipMethodSearchrAs<T>() where T : ShippingMethodModel;

        Task<PelmeviaResult<List<ShippingMethodModel>>> GetEmptyShipMethodSearchrAsync();

        PelmeviaResult<List<ShippingMethodModel>> GetEmptyShipMethodSearchr();

        Task<PelmeviaResult<List<T>>> GetShipMethodSearchAsyncAs<T>(string val) where T : ShippingMethodModel;

        PelmeviaResult<List<T>> GetShipMethodSearchAs<T>(string val) where T : ShippingMethodModel;

        Task<PelmeviaResult<List<ShippingMethodModel>>> GetShipMethodSearchAsync(string val);

        PelmeviaResult<List<ShippingMethodModel>> GetShipMethodSearch(string val);

        /// <summary>
        /// DeleteItemZone takes an array of shippingMethodIds and returns a list of WtResult; in
        /// the generic form, T is constrained to WtResult.
        /// </summary>
        Task<PelmeviaResult<List<T>>> DeleteItemZoneAsyncAs<T>(int[] shippingMethodIds) where T : WtResult;

        PelmeviaResult<List<T>> DeleteItemZoneAs<T>(int[] shippingMethodIds) where T : WtResult;

        Task<PelmeviaResult<List<WtResult>>> DeleteItemZoneAsync(int[] shippingMethodIds);

        PelmeviaResult<List<WtResult>> DeleteItemZone(int[] shippingMethodIds);
    }
}
