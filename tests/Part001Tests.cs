using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ApiDirectToStorefront.Pelmevia.Integration;
using Newtonsoft.Json.Linq;
using Pelmevia.Common.Class;
using Xunit;

namespace Pelmevia.Tests
{
    /// <summary>Part 001's storefront clients against the storefront stand-in (stubs/StorefrontStandIn) on 127.0.0.1.</summary>
    public class Part001Tests : IDisposable
    {
        readonly StorefrontStandIn.StorefrontStandIn _server;
        readonly string _url;

        public Part001Tests()
        {
            var port = WebApiStandIn.FreePort();
            _server = new StorefrontStandIn.StorefrontStandIn(port).Start();
            _url = "http://127.0.0.1:" + port;
        }

        public void Dispose() => _server.Stop();

        static ApiDirectToStorefrontBaseClassCurl NewCart(string cartId, string url, string token, string storeKey) =>
            ApiDirectToStorefrontBaseClassCurl.NewCart(cartId, url, token, storeKey, null);

        ShipStation3rdPartyCurl ShipStation() => (ShipStation3rdPartyCurl)NewCart("ShipStation", _url, "key", null);

        /// <summary>Api2Cart's client has a fixed address of its own; it is pointed at the stand-in.</summary>
        Api2CartThirdPartyInterfaceCurl Api2Cart()
        {
            var a2c = (Api2CartThirdPartyInterfaceCurl)NewCart("Magento", null, null, "storekey");
            a2c.BaseUri = new Uri(_url);
            return a2c;
        }

        [Fact]
        public void NewCart_PicksEachPlatformsClient()
        {
            Assert.IsType<ShipStation3rdPartyCurl>(NewCart("ShipStation", _url, "key", null));
            Assert.IsType<ApiDirectToStorefrontBigCommerceApiCurl>(NewCart("BigCommerce", _url, "token", "hash"));
            Assert.IsType<ApiDirectToStorefrontShopifyCurl>(NewCart("Shopify", _url, "token", null));
            Assert.IsType<ApiDirectToStorefrontAmazonSPApiSellingPartnersApiCurl>(NewCart("AmazonSpApi", _url, "token", null));
            var woo = Assert.IsType<WooCommerceDirectApiCurl>(NewCart("WooCommerceApi", _url, "cs_secret", "ck_key"));
            Assert.Equal("ck_key", woo.AuthenticationConsumerKey);
            Assert.IsType<Api2CartThirdPartyInterfaceCurl>(NewCart("Magento", null, null, "storekey"));
            // Walmart has no connector: NewCart's ping of it fails (AsyncPump hands the failure on wrapped).
            var walmart = Assert.Throws<AggregateException>(() => NewCart("WalmartMarketPlace", _url, "token", null));
            Assert.IsType<NotImplementedException>(walmart.InnerException);
        }

        [Fact]
        public async Task Ping_FillsStoreHashAndVersionIntoTheUrl()
        {
            var result = await NewCart("BigCommerce", _url, "token", "abc123").PingOrDieAsync();
            Assert.Equal(200, result.StatusCode);
            Assert.Contains("GET /stores/abc123/v3/catalog/brands?limit=1&id:greater=0 200", _server.Log);
        }

        [Fact]
        public async Task Ping_WithoutCredentials_Throws()
        {
            await Assert.ThrowsAsync<ApplicationException>(() => NewCart("BigCommerce", _url, null, "abc123").PingOrDieAsync());
        }

        [Fact]
        public async Task BigCommerce_UpdatesQuantityOfTheProductById()
        {
            var bc = NewCart("BigCommerce", _url, "token", "abc123");
            await bc.BaseInvokeAsync("POST", "/stores/{store_hash}/{api_version}/catalog/products",
                new[] { new { name = "Gadget", sku = "B-0", inventory_level = 5 }, new { name = "Widget", sku = "B-1", inventory_level = 2 } });
            var id = Assert.Single((await bc.ProductsFindByAsync("B-1", null)).ObjectFromDeserializedContentString)["id", null].ToString();

            await bc.ProductUpdateQuantityAsync(12.7m, id, null);

            var again = await bc.ProductsFindByAsync("B-1", null);
            Assert.Equal("12", Assert.Single(again.ObjectFromDeserializedContentString)["inventory_level", null].ToString());
        }

        [Fact]
        public async Task BigCommerce_ListCall_GoesToItsStore()
        {
            var listed = await NewCart("BigCommerce", _url, "token", "abc123")
                .InvokeAndReturnDictionaryListAsync("GET", "/stores/{store_hash}/{api_version}/catalog/brands", null, null);

            Assert.Equal(200, listed.StatusCode);
            Assert.Contains("GET /stores/abc123/v3/catalog/brands 200", _server.Log);
        }

        [Fact]
        public async Task BigCommerce_ProductsRead_HandsEachProductToTheCallback()
        {
            var bc = Assert.IsType<ApiDirectToStorefrontBigCommerceApiCurl>(NewCart("BigCommerce", _url, "token", "abc123"));
            await bc.BaseInvokeAsync("POST", "/stores/{store_hash}/{api_version}/catalog/products",
                new[] { new { name = "Gadget", sku = "B-0" }, new { name = "Widget", sku = "B-1" } });
            var seen = new List<string>();

            var read = await bc.ProductsReadAsync(40, product => seen.Add(product.name));

            Assert.Equal(new[] { "Gadget", "Widget" }, seen);
            Assert.Equal(2, read.ObjectFromDeserializedContentString.Count);
        }

        [Fact]
        public async Task WooCommerce_FindsProductBySku_AndUpdatesItsQuantity()
        {
            var woo = NewCart("WooCommerceApi", _url, "ck_key", "cs_secret");
            await woo.BaseInvokeAsync("POST", "products", new { name = "Gadget", sku = "W-0", stock_quantity = 5 });
            await woo.BaseInvokeAsync("POST", "products", new { name = "Widget", sku = "W-1", stock_quantity = 2 });
            var found = await woo.ProductsFindByAsync("W-1", null);
            var id = Assert.Single(found.ObjectFromDeserializedContentString)["id", null].ToString();

            var updated = await woo.ProductUpdateQuantityAsync(7.6m, id, null);

            Assert.True(updated.IsSuccessStatusCode);
            var again = await woo.ProductsFindByAsync("W-1", null);
            Assert.Equal("7", Assert.Single(again.ObjectFromDeserializedContentString)["stock_quantity", null].ToString());
        }

        [Fact]
        public async Task WooCommerce_ProductFoundBySku_CarriesItsVariants()
        {
            var woo = NewCart("WooCommerceApi", _url, "ck_key", "cs_secret");
            var posted = await woo.BaseInvokeAsync("POST", "products", new { name = "Lamp", sku = "W-3" });
            await woo.BaseInvokeAsync("POST", $"/v3/products/{JObject.Parse(posted.ContentString)["id"]}/variations", new { sku = "W-3-red" });

            var found = await woo.ProductsFindByAsync("W-3", null);

            var product = Assert.IsType<WooCommerceProductModel>(Assert.Single(found.ObjectFromDeserializedContentString));
            Assert.Equal("W-3-red", Assert.Single(product.variants).sku);
            Assert.Equal(JObject.Parse(posted.ContentString)["id"].ToObject<long>(), product.id);
        }

        [Fact]
        public async Task Api2Cart_UpdatesQuantityOfTheProductById()
        {
            var a2c = Api2Cart();
            var added = await a2c.Api2cartInvokeNativeApiFunctionAsync("POST", "product.add.json?name=Widget&sku=W-2&quantity=1", null);
            var id = ((JObject)added.ObjectFromDeserializedContentString["result", null])["id"].ToString();

            var updated = await a2c.ProductUpdateQuantityAsync(4.9m, id, null);

            Assert.Equal("4", ((JObject)updated.ObjectFromDeserializedContentString["result", null])["quantity"].ToString());
        }

        [Fact]
        public async Task Api2Cart_NativeCallWithoutApiKey_SendsTheKeyByName()
        {
            var a2c = Api2Cart();
            a2c.ApiKeyPlainText = "a2c-account-key-2468";

            await a2c.Api2cartInvokeNativeApiFunctionAsync("POST", "product.add.json?name=Scarf&sku=A2C-S-1&quantity=6", null);

            Assert.Contains("POST /v1.1/product.add.json?name=Scarf&sku=A2C-S-1&quantity=6&api_key=a2c-account-key-2468 200", _server.Log);
        }

        [Fact]
        public async Task Api2Cart_ListsEveryCategory_ConsecutiveIdsToo()
        {
            var a2c = Api2Cart();
            await a2c.Api2cartInvokeNativeApiFunctionAsync("POST", "category.add.json?name=Lamps", null);
            await a2c.Api2cartInvokeNativeApiFunctionAsync("POST", "category.add.json?name=Rugs", null);

            var listed = await a2c.CategoriesFindAllAsync();

            Assert.Equal(new[] { "Lamps", "Rugs" }, listed.ObjectFromDeserializedContentString.Select(category => category.name));
        }

        [Fact]
        public async Task ShipStation_OrderList_SendsBothEndsOfTheDateRange()
        {
            var ship = ShipStation();

            await ship.ShippingOrderListAsync(createDateStartUtc: new DateTime(2024, 4, 30, 0, 0, 0, DateTimeKind.Utc),
                createDateEndUtc: new DateTime(2024, 5, 31, 0, 0, 0, DateTimeKind.Utc));

            var sent = Uri.UnescapeDataString(Assert.Single(_server.Log));
            Assert.Contains("&createDateStart=2024-04-29T17:00:00", sent);
            Assert.Contains("&createDateEnd=2024-05-30T17:00:00", sent);
        }

        [Fact]
        public async Task ShipStation_LabelBody_CarriesEachAddresssCompanyAndPostalCode()
        {
            var ship = ShipStation();
            var label = new ShippingLabelCreateForOrderRequestModel { carrierCode = "ups", serviceCode = "ups_ground" };
            label.SetShipFrom("Pelmevia Warehouse", "1 Congress Ave", null, "Austin", "TX", "78701");
            label.SetShipToDestination("Rose Books", "2 Burnside St", null, "Portland", "OR", "97201");

            await ship.ShippingLabelCreateForOrderShipmentAsync(label);

            var shipment = Assert.Single((await ship.ShippingOrderShipmentListAsync()).ObjectFromDeserializedContentString);
            var from = JObject.FromObject(shipment["shipFrom", null]);
            var to = JObject.FromObject(shipment["shipTo", null]);
            Assert.Equal(("Pelmevia Warehouse", "78701"), ((string)from["company"], (string)from["postalCode"]));
            Assert.Equal(("Rose Books", "97201"), ((string)to["company"], (string)to["postalCode"]));
        }

        [Fact]
        public async Task ShipStation_LabelAbroad_SendsAndReadsBackItsCustomsOptions()
        {
            var ship = ShipStation();
            var label = new ShippingLabelCreateForOrderRequestModel { carrierCode = "fedex", serviceCode = "fedex_international_economy",
                internationalOptions = new ShipStationInternationalOptionsWhateverModel { contents = "merchandise", nonDelivery = "return_to_sender" } };
            label.SetShipFrom("Pelmevia Warehouse", "1 Congress Ave", null, "Austin", "TX", "78701");
            label.SetShipToDestination("Maple Books", "2 King St W", null, "Toronto", "ON", "M5H 1A1", "CA");

            var created = (await ship.ShippingLabelCreateForOrderShipmentAsync(label)).ObjectFromDeserializedContentString;

            var shipment = Assert.Single((await ship.ShippingOrderShipmentListAsync()).ObjectFromDeserializedContentString);
            Assert.Equal("merchandise", (string)JObject.FromObject(shipment["internationalOptions", new object()])["contents"]);
            Assert.Equal("return_to_sender", created.internationalOptions?.nonDelivery);
        }

        [Fact]
        public async Task ShipStation_WarehouseCreatedThenUpdated_IsReadBack()
        {
            var ship = ShipStation();
            var created = await ship.ShippingWarehouseCreateOrUpdateAsync(new ShipStationWarehouseModel { warehouseName = "East DC" });
            var id = created.ObjectFromDeserializedContentString.warehouseId;

            await ship.ShippingWarehouseCreateOrUpdateAsync(new ShipStationWarehouseModel { warehouseId = id, warehouseName = "East DC 2" });

            var warehouse = Assert.Single((await ship.ShippingWarehouseFromAddressListAllAsync(null)).ObjectFromDeserializedContentString);
            Assert.Equal((id, "East DC 2"), (warehouse.warehouseId, warehouse.warehouseName));
        }

        [Fact]
        public async Task ShipStation_ListsTheOrderItWasSent()
        {
            var ship = ShipStation();
            var created = await ship.ShippingOrderCreateNewOrUpdateByOrderKeyAsync("KEY-1",
                new ShipStationOrderCreateUpdateRequestModel { orderNumber = "SO-1", orderStatus = "awaiting_shipment" });

            var listed = await ship.ShippingOrderListAsync(orderNumber: "SO-1");

            var order = Assert.Single(listed.ObjectFromDeserializedContentString);
            Assert.Equal(created.ObjectFromDeserializedContentString.orderId, order.orderId);
            Assert.Equal("order", order.modelTypeIsOrderFullfilOrShipping__);
        }

        [Fact]
        public async Task ShipStation_MarksAnOrderShipped_AndHoldsAndRestoresAnother()
        {
            var ship = ShipStation();
            var toShip = (await ship.ShippingOrderCreateNewOrUpdateByOrderKeyAsync("KEY-2",
                new ShipStationOrderCreateUpdateRequestModel { orderNumber = "SO-2", orderStatus = "awaiting_shipment" })).ObjectFromDeserializedContentString;
            var toHold = new ShipStationOrderShipmentModel { orderId = (await ship.ShippingOrderCreateNewOrUpdateByOrderKeyAsync("KEY-3",
                new ShipStationOrderCreateUpdateRequestModel { orderNumber = "SO-3", orderStatus = "awaiting_shipment" })).ObjectFromDeserializedContentString.orderId };

            await ship.ShippingOrderMarkAsShippedAsync(toShip.orderId.Value, "ups", "1Z-2");
            await ship.ShippingOrderHoldOrReleaseUntilDateAsync(toHold, DateTime.UtcNow.AddDays(3));

            var shipped = Assert.Single((await ship.ShippingOrderListAsync(orderStatus: "shipped")).ObjectFromDeserializedContentString);
            Assert.Equal(new[] { "SO-2", "1Z-2" }, new[] { shipped.orderNumber, shipped["trackingNumber", null]?.ToString() });
            Assert.Equal("SO-3", Assert.Single((await ship.ShippingOrderListAsync(orderStatus: "on hold")).ObjectFromDeserializedContentString).orderNumber);
            await ship.ShippingOrderHoldOrReleaseUntilDateAsync(toHold, null);
            Assert.Equal("SO-3", Assert.Single((await ship.ShippingOrderListAsync(orderStatus: "awaiting shipment")).ObjectFromDeserializedContentString).orderNumber);
        }

        [Fact]
        public async Task ShipStation_LabelForAnOrder_IsAShipmentUntilVoided()
        {
            var ship = ShipStation();
            var orderId = (await ship.ShippingOrderCreateNewOrUpdateByOrderKeyAsync("KEY-4",
                new ShipStationOrderCreateUpdateRequestModel { orderNumber = "SO-4", orderStatus = "awaiting_shipment" })).ObjectFromDeserializedContentString.orderId;

            var label = (await ship.ShippingLabelCreateForOrderShipmentAsync(
                new ShippingLabelCreateForOrderRequestModel { orderId = orderId, carrierCode = "ups", serviceCode = "ups_ground" })).ObjectFromDeserializedContentString;
            var voided = (await ship.ShippingLabelVoidALabelAsync(label.shipmentId)).ObjectFromDeserializedContentString;

            Assert.False(label.HasError());
            Assert.NotEmpty(label.GetLabelDataAsPdfByteArray());
            Assert.Equal(-label.shipmentId, voided.shipmentId);
            var shipment = Assert.Single((await ship.ShippingOrderShipmentListAsync(orderId: orderId)).ObjectFromDeserializedContentString);
            Assert.Equal(new[] { label.GetTrackingNumber(), "SO-4", "True" },
                new[] { shipment["trackingNumber", null]?.ToString(), shipment.orderNumber, shipment["voided", null]?.ToString() });
        }

        [Fact]
        public async Task Api2Cart_RegistersWebhooksForANewStore_ListsAndDeletesThem()
        {
            var a2c = Api2Cart();
            await a2c.Api2cartAccountCreateNewOrDieTryingAsync(new InvariantCultureIgnoreCaseDictionary { ["cart_id"] = "Magento1212", ["store_url"] = "http://shop.example" },
                events => { events["order#add"] = "http://127.0.0.1/order"; events["product#update"] = "http://127.0.0.1/product"; return events; }, true);

            var listed = (await a2c.Api2cartWebhookListRegisteredCallbacksForStoreAsync()).Item1.ObjectFromDeserializedContentString;
            var deleted = await a2c.Api2cartWebhookDeleteAllFromStoreKeyAsync();

            Assert.Equal(new[] { "order#add", "product#update" }, listed.Select(x => x.entity_action_dictionary_key__).OrderBy(x => x));
            Assert.Equal(0, deleted.Item3);
            Assert.Empty((await a2c.Api2cartWebhookListRegisteredCallbacksForStoreAsync()).Item1.ObjectFromDeserializedContentString);
        }

        /// <summary>A service that gives no reply body to parse: each call hands back its failed result, none throws.</summary>
        [Fact]
        public async Task NoReply_GivesTheFailedResult()
        {
            var (a2c, ship) = (Api2Cart(), ShipStation());
            _server.Stop();

            Assert.Empty((await a2c.CategoriesFindAllAsync()).ObjectFromDeserializedContentString);
            Assert.Equal("", (await a2c.Api2cartWebhookCreateNewOrReplaceCallbackForStoreAsync("order", "add", "http://127.0.0.1/order")).ObjectFromDeserializedContentString.extra_info_webhook_id__);
            Assert.Equal(9999, (await ship.ShippingLabelCreateForOrderShipmentAsync(new ShippingLabelCreateForOrderRequestModel())).ObjectFromDeserializedContentString.payloadErrorCode__);
            Assert.Equal("FAIL", (await ship.ShippingLabelVoidALabelAsync(7)).ObjectFromDeserializedContentString.message__);
            Assert.Equal("Failed! no message", (await ship.ShippingOrderAssignUserToOrdersAsync("user", new long[] { 7 })).ObjectFromDeserializedContentString.ToString());
            Assert.Equal(7, (await ship.ShippingProductUpdateByProductIdAsync(new ShipStationProductModel { productId = 7 })).ObjectFromDeserializedContentString.productId);
        }

        [Fact]
        public async Task A429Answer_IsWaitedOutAndRetried()
        {
            _server.RateLimitPerSecond = 1;
            var cart = NewCart("BigCommerce", _url, "token", "abc123");
            await cart.PingOrDieAsync();

            var result = await cart.PingOrDieAsync();

            Assert.Equal(200, result.StatusCode);
            Assert.Equal(1, cart.ThrottledEventCounter);
            Assert.Equal(new[] { "200", "429", "200" }, _server.Log.Select(x => x.Split(' ').Last()));
        }
    }
}
