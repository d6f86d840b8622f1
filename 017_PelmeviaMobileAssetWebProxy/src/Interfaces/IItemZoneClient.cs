/*
 * Declares the client contract for item zones: listing all zones, fetching one by integer id,
 * searching by a string, saving a zone, and deleting zones by an array of ids. Each operation
 * comes in async and synchronous forms, each fixed to the base model or generic over a
 * caller-chosen subtype, with results wrapped in PelmeviaResult.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO.IC;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IItemZoneClient : IClientBase, IDisposable
    {
        /// <summary>
        /// The generic forms let callers receive a subtype TT of ItemZoneModel; the constraint
        /// rejects any other type at compile time.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAllItemZonesAsyncAs<TT>()
            where TT : ItemZoneModel;

        PelmeviaResult<List<TT>> GetAllItemZonesAs<TT>()
            where TT : ItemZoneModel;

        Task<PelmeviaResult<List<ItemZoneModel>>> GetAllItemZonesAsync();

        PelmeviaResult<List<ItemZoneModel>> GetAllItemZones();

        Task<PelmeviaResult<TT>> GetItemZonesByIdAsyncAs<TT>(int id)
            where TT : ItemZoneModel;

        PelmeviaResult<TT> GetItemZonesByIdAs<TT>(int id)
            where TT : ItemZoneModel;

        Task<PelmeviaResult<ItemZoneModel>> GetItemZonesByIdAsync(
            int id);

        PelmeviaResult<ItemZoneModel> GetItemZonesById(int id);

        Task<PelmeviaResult<List<TT>>> GetItemZonesSearchAsyncAs<TT>(string val)
            where TT : ItemZoneModel;

        PelmeviaResult<List<TT>> GetItemZonesSearchAs<TT>(string val)
            where TT : ItemZoneModel;

        Task<PelmeviaResult<List<ItemZoneModel>>> GetItemZonesSearchAsync(
            string val);

        PelmeviaResult<List<ItemZoneModel>> GetItemZonesSearch(
            string val);

        /// <summary>
        /// The input is always the base ItemZoneModel whatever TT is, so only the returned value is
        /// typed as the subtype.
        /// </summary>
        Task<PelmeviaResult<TT>> CreateUpdateItemZonesAsyncAs<TT>(
            ItemZoneModel zone)
            where TT : ItemZoneModel;

        PelmeviaResult<TT> CreateUpdateItemZonesAs<TT>(
            ItemZoneModel zone)
            where TT : ItemZoneModel;

        Task<PelmeviaResult<ItemZoneModel>> CreateUpdateItemZonesAsync(
            ItemZoneModel zone);

        PelmeviaResult<ItemZoneModel> CreateUpdateItemZones(
            ItemZoneModel zone);

        /// <summary>
        /// Delete forms are constrained to WtResult instead of the zone model, and return a list
        /// for the whole batch of ids.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteItemZoneAsyncAs<TT>(
            int[] zoneIds)
            where TT : WtResult;

        PelmeviaResult<List<TT>> DeleteItemZoneAs<TT>(
            int[] zoneIds)
            where TT : WtResult;

        Task<PelmeviaResult<List<WtResult>>> DeleteItemZoneAsync(
            int[] zoneIds);

        PelmeviaResult<List<WtResult>> DeleteItemZone(
            int[] zoneIds);
    }
}
