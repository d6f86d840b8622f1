/*
 * Adds warehouse (ship-from address) operations and bulk webhook removal to the same API client:
 * listing, keyed lookup, create-or-update, delete, and delete-all for webhooks. Each call goes
 * through BaseInvokeAsync with a relative path and copies the reply into a typed InvocationResult.
 * Deletes return the caller's model marked with a negated id rather than removing it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;         // BackgroundWorker and BackgroundOperationDelegate and brother/sister...
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization.Json;      // used in ShipStationBaseClassCurl.JsonToPoco<T>()
using Pelmevia.Common.ExtensionMethods;
using Pelmevia.Common.Class;
using static Pelmevia.Common.Class.CurlLite;
using Pelmevia.Common.Class.ProductMapping;

using Pelmevia.Common.Class.Orders;
using Pelmevia.Common.Class.Products;
using Newtonsoft.Json;
using System.Threading.Tasks;
using System.Security.Cryptography;
using System.Net.Http.Headers;


namespace ApiDirectToStorefront.Pelmevia.Integration
{
    public partial class ShipStation3rdPartyCurl : ApiDirectToStorefrontBaseClassCurl
    {
        /// <summary>
        /// Lists warehouses and normalizes each row: a missing or negative id becomes 0, and the
        /// name is trimmed and never null. It optionally keeps only rows whose isDefault equals the
        /// filter, where a null filter keeps all, and sorts by id.
        /// </summary>
        public virtual async Task<InvocationResult<List<ShipStationWarehouseModel>>> ShippingWarehouseFromAddressListAllAsync(bool? filterForIsDefaultValue)
        {
          {
            string url = "warehouses";
            var r0 = await BaseInvokeAsync(httpMethod: "GET", url: url);
            {
              var ret = new InvocationResult<List<ShipStationWarehouseModel>>();
              r0.CopyInto(ret);
              var temp1res = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJArrayToListInvariants<ShipStationWarehouseModel>(ret.ContentString);
              {
                temp1res = (temp1res ?? new List<ShipStationWarehouseModel>());
                temp1res = (from x in
                        (from x in temp1res
                         let xSafe = ReferenceTypeExtensionMethods.FluentNullSafeEval(x, zz =>
                                     {
                                       zz.warehouseId = zz.warehouseId ?? 0;
                                       zz.warehouseId = zz.warehouseId.Value.MinMax(0, long.MaxValue);      // default the min of 0
                                       zz.warehouseName = zz.warehouseName.TrimEndWhiteSpaceEx().FallbackIfNullEmptyWhitespacesStringEx("");
                                     })
                         select new { xx = xSafe })
                      where (filterForIsDefaultValue.HasValue) ? (x.xx.isDefault == filterForIsDefaultValue) : (true)
                      orderby (x.xx.warehouseId ?? 0)
                      select x.xx).ToList()
                ;
              }
              ret.ObjectFromDeserializedContentString = temp1res;
              return ret;
            }
          }
        }
        /// <summary>
        /// Keys warehouses by name and, when a format is given, also by the id formatted with it;
        /// format "WH-{0}" with id 7 adds the key "WH-7". Returns null when the list call fails or
        /// reports a payload error.
        /// </summary>
        public virtual async Task<InvariantCultureIgnoreCaseDictionary<ShipStationWarehouseModel>> ShippingWarehouseListAllAsDictionaryAsync(bool? filterForIsDefaultValue, string warehouseIdKeyStringFormat)
        {
          {
            InvariantCultureIgnoreCaseDictionary<ShipStationWarehouseModel> @return = null;
            warehouseIdKeyStringFormat = warehouseIdKeyStringFormat.FallbackIfNullEmptyWhitespacesStringEx();
            var r0 = (await ShippingWarehouseFromAddressListAllAsync(filterForIsDefaultValue));
            if ((r0 != null) && (r0.ObjectFromDeserializedContentString != null) && (r0.HasPayloadError() == false))
            {
              @return = new InvariantCultureIgnoreCaseDictionary<ShipStationWarehouseModel>();
              foreach (var xxx in r0.ObjectFromDeserializedContentString)
              {
                if (warehouseIdKeyStringFormat != null)
                {
                  long id = xxx.warehouseId ?? 0;
                  // The id is passed five times, so a format may use any of the placeholders {0}
                  // to {4}.
                  var keyxx = string.Format(warehouseIdKeyStringFormat, id, id, id, id, id);
                  @return[keyxx] = xxx;
                }               // if (warehouseIdKeyStringFormat != null)
                @return[xxx.warehouseName] = xxx;                        // the name fallback
              }             // foreach(r0) 
            }               // if (r0 !=null)
            return @return;
          }
        }


        public virtual async Task<InvocationResult<ShipStationWarehouseModel>> ShippingWarehouseCreateOrUpdateAsync(ShipStationWarehouseModel model)
        {
            var ret = new InvocationResult<ShipStationWarehouseModel>();
            // A missing or non-positive id selects creation, while a positive id updates that
            // warehouse in place.
            long whorehauseId = model.warehouseId.GetValueOrDefault(0L).MinMax(0, long.MaxValue);
            var postModel = new InvariantCultureIgnoreCaseDictionary().AddOrReplaceFromPoco<ShipStationWarehouseModel>(model);
            if (!(whorehauseId > 0L))
            {
              postModel.RemoveIfKeysExistsEx("warehouseId");              // remove this property from the Post body otherwise => HTTP Error 400. Bad request. "The warehouse ‘0’ was not found
            }
            postModel.RemoveIfKeysExistsEx(new string[] {
                "createDate", "createDateUtc__",                  // system generated and manged on creation by ShipStation
                "sellerIntegrationId",                            // system generated, also can be cause of HTTP Error 409. Conflict.
                "extInventoryIdentity",
                "registerFedexMeter"
            });
            var r1 =
                       (whorehauseId <= 0) ? (
                                              await BaseInvokeAsync("POST  ", $"/warehouses/createwarehouse", model: postModel)
                                              ) : (
                                                   await BaseInvokeAsync("PUT   ", $"/warehouses/{whorehauseId} ", model: postModel)
                                              );
          {
            if (r1 == null) { } else
            {
                r1.CopyInto(ret);
                var dictxx = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<ShipStationWarehouseModel>(r1.ContentString, throwIfError:false);
                ret.ObjectFromDeserializedContentString = dictxx;
            }       // if r1...else sensible 
            return ret;
          }                           // BasicCreate
        }										// Create(ShipStationWarehouseModel model)

        /// <summary>
        /// Deletes only for a positive id; otherwise no call is made and an empty result is
        /// returned.
        /// </summary>
        public virtual async Task<InvocationResult<ShipStationWarehouseModel>> ShippingWarehouseDeleteByWarehouseIdAsync(ShipStationWarehouseModel model)
        {
            var ret = new InvocationResult<ShipStationWarehouseModel>();
            long whorehauseId = model.warehouseId.GetValueOrDefault(0L).MinMax(0, long.MaxValue);
            var r1 =
                            (whorehauseId <= 0) ? (InvocationResult)null : (
                                                           await BaseInvokeAsync("DEL ", $"/warehouses/{whorehauseId}")
                                                  );
          {
              if (r1 == null) { } else
              {
                  var dictxx = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<InvariantCultureIgnoreCaseDictionary>(r1.ContentString, throwIfError:false);
                  var id = dictxx.TryConvertValue<bool>("success", "is_success");
                  bool isSuccess = id.GetValueOrDefault();
                  string msg = (dictxx.TryGetValueEx2<string, object>("message", "msg", null)?.ToString());
                  r1.CopyInto(ret);
                  ret.ObjectFromDeserializedContentString = model;
                  // The caller's model becomes a tombstone: the id is negated (42 becomes -42),
                  // and the addresses and default flag are cleared.
                  model.id = 0 - whorehauseId;           // apply a negative to the key
                  model.originAddress = null;
                  model.returnAddress = null;
                  model.isDefault = null;
                  model.warehouseName = ("DELETE SUCCESS:" + isSuccess + " (msg)");
                  ret.UserDefinedExtraData = dictxx;              // the raw result of the API call
                  if (isSuccess == false)
                  {
                      // A reply without success true marks the result failed and adds 9999000 to
                      // the status, so 200 becomes 9999200.
                      ret.StatusCode = 9999000 + ret.StatusCode;
                      ret.IsSuccessStatusCode = false;
                      ret.ReasonPhrase = ret.ReasonPhrase + " " + msg;
                  }       // if isSuccess == false

              }   //  if r1...else sensible 
              return ret;
          }                     // BasicDelete
        }

        // Not part of the Shipping APIs - just defining for COMPLETENESS SAKE
        #region ALL BELOW IS ENTIRELY OPTIONAL

        public virtual async Task<InvocationResult<List<ShipStationWebhookModel>>> ShippingWebhookDeleteAllAsync()
        {
          {
            // Lists current webhooks (a null target means nothing is subscribed) and deletes each
            // one with a positive WebHookId at /webhooks/{id}.
            var list1 = await ShippingWebhookSubscribeAllAsync(
                                             targetCallbackUrl: null,
                                             optionalBaseFriendlyName: null,
                                             optionalStoreId: null);
            foreach (var xx in list1.ObjectFromDeserializedContentString)
            {
              var id = xx.WebHookId;        // cache it in case this is ever multithreaded
              long idx = id.GetValueOrDefault(-1L);             // -1 results in NO OPERATION occuring - sanity protection from big mistakes
              if (idx > 0)
              {
                string url = this.ShippingWebhookGetApiFunctionInfo(false).Item2 + "/" + idx.ToString();
                var x1 = await BaseInvokeAsync("DEL", url);
                if (x1.IsSuccessStatusCode)
                {
                  // Deleted entries stay in the returned list, marked by a negated WebHookId and a
                  // "(DELETED)" prefix on the URL.
                  xx.WebHookId = 0 - xx.WebHookId.Value;
                  xx.Url = "(DELETED)" + xx.Url;
                }               //   if (x1.IsSuccessStatusCode)
              }                 // if (idx > 0)
            }                   // foreach(xx) 
            return list1;
          }
        }           // http://help.shipstation.com/hc/en-us/articles/205928758-ShipStation-Webhooks

        #endregion

    }		// ShipStation3rdPartyCurl : ApiDirectToStorefrontBaseClassCurl
}
