/*
 * Defines two dictionary-backed models for a shipping service's order data: advanced order options
 * and order line items. Every typed property reads and writes a named entry in the base dictionary
 * and converts it on the way out, so the dictionary is the single store. An order item can be
 * turned into a webhook-style order item with derived name, barcode and totals. That conversion
 * then feeds a builder that flattens the item into a case-insensitive record of asset and item
 * fields, shaped by a flag.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Pelmevia.Common.Class;
using Pelmevia.Common.ExtensionMethods;

namespace ApiDirectToStorefront.Pelmevia.Integration
{
    /// <summary>
    /// Advanced order options stored as dictionary entries; the inherited id is redirected to the
    /// warehouseId entry, so setting either one changes the same value.
    /// </summary>
    public class ShipStationAdvancedOptionWhateverModel : IdNameDictionaryModel
    {
        /// <summary>
        /// Every property here carries IgnoreDataMember, so data-contract serializers skip the
        /// property itself and the value lives only in its keyed entry.
        /// </summary>
        [IgnoreDataMember]
        public override long? id
        {
            get
            {
                return warehouseId;
            }
            set
            {
                warehouseId = value;
            }
        }

        /// <summary>
        /// This model has no name entry: the getter always returns null and the setter discards
        /// what it is given.
        /// </summary>
        [IgnoreDataMember]
        public override string name
        {
            get
            {
                return null;
            }
            set
            {

            }
        }

        /// <summary>
        /// Nullable numeric and boolean reads go through TryConvertValue on the entry, so a missing
        /// entry or one stored as text is converted there rather than cast here.
        /// </summary>
        [IgnoreDataMember]
        public virtual long? warehouseId
        {
            get
            {
                return TryConvertValue<long>("warehouseId");
            }
            set
            {
                this["warehouseId"] = value;
            }
        }
        [IgnoreDataMember]
        public virtual bool? nonMachinable
        {
            get
            {
                return TryConvertValue<bool>("nonMachinable");
            }
            set
            {
                this["nonMachinable"] = value;
            }
        }
        [IgnoreDataMember]
        public virtual bool? saturdayDelivery
        {
            get
            {
                return TryConvertValue<bool>("saturdayDelivery");
            }
            set
            {
                this["saturdayDelivery"] = value;
            }
        }
        [IgnoreDataMember]
        public virtual bool? containsAlcohol
        {
            get
            {
                return TryConvertValue<bool>("containsAlcohol");
            }
            set
            {
                this["containsAlcohol"] = value;
            }
        }
        [IgnoreDataMember]
        public virtual long? storeId
        {
            get
            {
                return TryConvertValue<long>("storeId");
            }
            set
            {
                this["storeId"] = value;
            }
        }
        /// <summary>
        /// String properties return the entry's ToString(), so a non-string value stored under the
        /// key comes back in its string form, and a missing entry comes back as null.
        /// </summary>
        [IgnoreDataMember]
        public virtual string customField1
        {
            get
            {
                return this["customField1"]?.ToString();
            }
            set
            {
                this["customField1"] = value;
            }
        }
        [IgnoreDataMember]
        public virtual string customField2
        {
            get
            {
                return this["customField2"]?.ToString();
            }
            set
            {
                this["customField2"] = value;
            }
        }
        [IgnoreDataMember]
        public virtual string customField3
        {
            get
            {
                return this["customField3"]?.ToString();
            }
            set
            {
                this["customField3"] = value;
            }
        }
        [IgnoreDataMember]
        public virtual string source
        {
            get
            {
                return this["source"]?.ToString();
            }
            set
            {
                this["source"] = value;
            }
        }
        [IgnoreDataMember]
        public virtual bool? mergedOrSplit
        {
            get
            {
                return TryConvertValue<bool>("mergedOrSplit");
            }
            set
            {
                this["mergedOrSplit"] = value;
            }
        }
        /// <summary>
        /// Never returns null, and returns the stored list instance, so items added to the returned
        /// list are kept in the model.
        /// </summary>
        [IgnoreDataMember]
        public virtual List<long> mergedIds
        {
            get
            {
                object value = this["mergedIds"];
                // A missing entry gets a new empty list stored under the key before it is
                // returned, so later reads and additions use that same instance.
                if (value == null)
                {
                    List<long> created = new List<long>();
                    this["mergedIds"] = created;
                    return created;
                }
                else
                {
                    // A value already held as a List<long> is returned as is, with no copy.
                    List<long> array = value as List<long>;
                    if (array != null)
                    {
                        return array;
                    }
                    // Any other stored form is parsed from its string text as JSON, e.g. the text
                    // "[5,7]" becomes a list holding 5 and 7.
                    array = global::Pelmevia.Common.Class.JsonSerializer.TryParseDeserialize<List<long>>(value.ToString());
                    // If the parse yields null, an empty list takes its place, and the result is
                    // written back so the parse runs only once.
                    array = array ?? new List<long>();
                    this["mergedIds"] = array;
                    return array;
                }
            }
            set
            {
                // Assigning null stores an empty list, keeping the getter's never-null rule.
                this["mergedIds"] = value ?? new List<long>();
            }
        }
        [IgnoreDataMember]
        public virtual long? parentId
        {
            get
            {
                return TryConvertValue<long>("parentId");
            }
            set
            {
                this["parentId"] = value;
            }
        }
        [IgnoreDataMember]
        public virtual string billToParty
        {
            get
            {
                return this["billToParty"]?.ToString();
            }
            set
            {
                this["billToParty"] = value;
            }
        }
        [IgnoreDataMember]
        public virtual string billToAccount
        {
            get
            {
                return this["billToAccount"]?.ToString();
            }
            set
            {
                this["billToAccount"] = value;
            }
        }
        [IgnoreDataMember]
        public virtual string billToPostalCode
        {
            get
            {
                return this["billToPostalCode"]?.ToString();
            }
            set
            {
                this["billToPostalCode"] = value;
            }
        }
        [IgnoreDataMember]
        public virtual string billToCountryCode
        {
            get
            {
                return this["billToCountryCode"]?.ToString();
            }
            set
            {
                this["billToCountryCode"] = value;
            }
        }
        [IgnoreDataMember]
        public virtual string billToMyOtherAccount
        {
            get
            {
                return this["billToMyOtherAccount"]?.ToString();
            }
            set
            {
                this["billToMyOtherAccount"] = value;
            }
        }
    }

    public partial class ShipStationOrderItemModel : IdNameDictionaryModel
    {
        /// <summary>
        /// Parameterless constructor that leaves the dictionary empty until properties are set.
        /// </summary>
        public ShipStationOrderItemModel()
        {

        }

        /// <summary>
        /// Builds an order item from another dictionary model through the base constructor, so
        /// entries from a generic model can be read through the typed properties below.
        /// </summary>
        public ShipStationOrderItemModel(IdNameDictionaryModel other):base(other)
        {

        }

        /// <summary>
        /// The inherited id maps to the orderItemId entry, so both names read and write one value.
        /// </summary>
        [IgnoreDataMember]
        public override long? id
        {
            get
            {
                return orderItemId;
            }
            set
            {
                orderItemId = value;
            }
        }

        /// <summary>
        /// Unlike the options model, name is a real stored entry here.
        /// </summary>
        [IgnoreDataMember]
        public override string name
        {
            get
            {
                return this["name"]?.ToString();
            }
            set
            {
                this["name"] = value;
            }
        }
        [IgnoreDataMember]
        public virtual bool? adjustment
        {
            get
            {
                return TryConvertValue<bool>("adjustment");
            }
            set
            {
                this["adjustment"] = value;
            }
        }
        [IgnoreDataMember]
        public virtual long? orderItemId
        {
            get
            {
                return TryConvertValue<long>("orderItemId");
            }
            set
            {
                this["orderItemId"] = value;
            }
        }
        /// <summary>
        /// Quantity and money amounts are read as decimal, so fractional quantities survive
        /// conversion.
        /// </summary>
        [IgnoreDataMember]
        public virtual decimal? quantity
        {
            get
            {
                return TryConvertValue<decimal>("quantity");
            }
            set
            {
                this["quantity"] = value;
            }
        }
        [IgnoreDataMember]
        public virtual decimal? unitPrice
        {
            get
            {
                return TryConvertValue<decimal>("unitPrice");
            }
            set
            {
                this["unitPrice"] = value;
            }
        }
        [IgnoreDataMember]
        public virtual decimal? taxAmount
        {
            get
            {
                return TryConvertValue<decimal>("taxAmount");
            }
            set
            {
                this["taxAmount"] = value;
            }
        }
        [IgnoreDataMember]
        public virtual decimal? shippingAmount
        {
            get
            {
                return TryConvertValue<decimal>("shippingAmount");
            }
            set
            {
                this["shippingAmount"] = value;
            }
        }
        [IgnoreDataMember]
        public virtual long? productId
        {
            get
            {
                return TryConvertValue<long>("productId");
            }
            set
            {
                this["productId"] = value;
            }
        }
        [IgnoreDataMember]
        public virtual string lineItemKey
        {
            get
            {
                return this["lineItemKey"]?.ToString();
            }
            set
            {
                this["lineItemKey"] = value;
            }
        }
        [IgnoreDataMember]
        public virtual string sku
        {
            get
            {
                return this["sku"]?.ToString();
            }
            set
            {
                this["sku"] = value;
            }
        }
        [IgnoreDataMember]
        public virtual string imageUrl
        {
            get
            {
                return this["imageUrl"]?.ToString();
            }
            set
            {
                this["imageUrl"] = value;
            }
        }
        [IgnoreDataMember]
        public virtual string warehouseLocation
        {
            get
            {
                return this["warehouseLocation"]?.ToString();
            }
            set
            {
                this["warehouseLocation"] = value;
            }
        }
        [IgnoreDataMember]
        public virtual string fulfillmentSku
        {
            get
            {
                return this["fulfillmentSku"]?.ToString();
            }
            set
            {
                this["fulfillmentSku"] = value;
            }
        }
        [IgnoreDataMember]
        public virtual string upc
        {
            get
            {
                return this["upc"]?.ToString();
            }
            set
            {
                this["upc"] = value;
            }
        }
        [IgnoreDataMember]
        public virtual string createDate
        {
            get
            {
                return this["createDate"]?.ToString();
            }
            set
            {
                this["createDate"] = value;
            }
        }
        [IgnoreDataMember]
        public virtual string modifyDate
        {
            get
            {
                return this["modifyDate"]?.ToString();
            }
            set
            {
                this["modifyDate"] = value;
            }
        }
        /// <summary>
        /// Weight and options are passed through as raw objects with no conversion, because their
        /// shape is left to the caller.
        /// </summary>
        [IgnoreDataMember]
        public virtual object weight
        {
            get
            {
                return this["weight"];
            }
            set
            {
                this["weight"] = value;
            }
        }
        [IgnoreDataMember]
        public virtual object options
        {
            get
            {
                return this["options"];
            }
            set
            {
                this["options"] = value;
            }
        }

        /// <summary>
        /// Builds a flat record for an asset or an inventory item from this order item. Both shapes
        /// start from one full set of entries. The flag picks which one is returned: true, the
        /// default, returns a copy without the item-only entries, and false returns the full set
        /// with item fields filled in.
        /// </summary>
        public virtual InvariantCultureIgnoreCaseDictionary ToPelmeviaTrackDatabaseAssetItemObject(bool includeValuesForInventoryCloudItem = true)
        {
            // The time is read once, so the created, last-updated and mapping timestamps are all
            // the same value.
            DateTime time = DateTime.UtcNow;

            // Reuses the webhook conversion so the tag, description and default cost get the same
            // fallbacks as that model.
            var itemModelApi2Cart = ToApi2cartModel();

            // Fixed asset type id written into every record; its meaning is held only by the code
            // that reads these records.
            const int _INVENTORY_ASSET_TYPE_RETAIL = int.MaxValue - 12;

            // This local holds the converted barcode, not the raw sku property: when sku is blank
            // it comes from fulfillmentSku, and failing that it is an empty string.
            var sku = itemModelApi2Cart.Barcode;

            var itemName = itemModelApi2Cart.Name;

            // Entries with the mapping prefix record where and from what the record was built. The
            // asset entries come next, followed by the entries with the item prefix. Ids that are
            // not known are set to 0 or null, and the application id is cast to short so the
            // stored value is boxed as a short.
            var preValue = new InvariantCultureIgnoreCaseDictionary() {
                {
                    "__wasptrack__mapping__source_diag_info__",
                    SourceCodeDiagnosticsInfo.GetShortString()
                },
                {
                    "__wasptrack__mapping__utc__",
                    time
                },
                {
                    "__wasptrack__mapping__breadcrumb__",
                    "2023.08.12.mapping.shipstation.dto.to.PelmeviaTrack.dbms"
                },
                {
                    "__wasptrack__mapping__shipper_product_id__",
                    productId
                },
                {
                    "__wasptrack__mapping__shipper_order_item_id__",
                    orderItemId
                },
                {
                    "asset_should_depreciate",
                    null
                },
                {
                    "is_group",
                    false
                },
                {
                    "is_parent",
                    false
                },
                {
                    "is_sealed",
                    false
                },
                {
                    "transact_as_whole",
                    false
                },
                {
                    "audit_as_whole",
                    false
                },
                {
                    "asset_last_updated_date",
                    time
                },
                {
                    "asset_warranty_begin_date",
                    null
                },
                {
                    "asset_warranty_end_date",
                    null
                },
                {
                    "asset_created_date",
                    time
                },
                {
                    "asset_depreciation_begin_date",
                    null
                },
                {
                    "asset_depreciation_end_date",
                    null
                },
                {
                    "asset_last_depreciation_date",
                    null
                },
                {
                    "asset_default_cost",
                    itemModelApi2Cart.Price
                },
                {
                    "asset_owner_employee_id",
                    0
                },
                {
                    "asset_type_id",
                    _INVENTORY_ASSET_TYPE_RETAIL
                },
                {
                    "condition_id",
                    0
                },
                {
                    "manufacturer_id",
                    0
                },
                {
                    "asset_id",
                    0
                },
                {
                    "asset_checkout_duration",
                    null
                },
                {
                    "asset_lead_time",
                    null
                },
                {
                    "asset_belongs_to_dept_id",
                    null
                },
                {
                    "asset_total_depreciation",
                    null
                },
                {
                    "asset_current_depreciation",
                    null
                },
                {
                    "asset_depreciated_value",
                    null
                },
                {
                    "asset_salvage_value",
                    null
                },
                {
                    "asset_tag",
                    sku
                },
                {
                    "asset_serial_number",
                    null
                },
                {
                    "asset_warranty_provider",
                    null
                },
                {
                    "asset_description",
                    itemName
                },
                {
                    "asset_model",
                    null
                },
                {
                    "application_id",
                    (short)1
                },
                {
                    "asset_record_status",
                    (short)1
                },
                {
                    "asset_row_version",
                    null
                },
                {
                    "asset_created_by",
                    null
                },
                {
                    "asset_last_updated_by",
                    null
                },

                {
                     "__item__auto_item_serial_number",
                     false
                 },
                 {
                     "__item__auto_item_container_license_place_number",
                     false
                 },
                 {
                     "__item__scan_required_on_mobile_device",
                     false
                 },
                 {
                     "__item__item_use_subitem_cost",
                     false
                 },
                 {
                     "__item__item_weight",
                     null
                 },
                 {
                     "__item__item_width",
                     null
                 },
                 {
                     "__item__item_height",
                     null
                 },
                 {
                     "__item__item_length",
                     null
                 },
                 {
                     "__item__item_list_price",
                     null
                 },
                 {
                     "__item__item_sales_price",
                     null
                 },
                 {
                     "__item__item_volume",
                     null
                 },
                 {
                     "__item__item_max_volume",
                     null
                 },
                 {
                     "__item__cost_method_id",
                     0
                 },
                 {
                     "__item__sales_tax_code_id",
                     0
                 },
                 {
                     "__item__asset_id",
                     0
                 },
                 {
                     "__item__item_base_uom_id",
                     0
                 },
                 {
                     "__item__item_order_uom_id",
                     0
                 },
                 {
                     "__item__item_sell_uom_id",
                     0
                 },
                 {
                     "__item__item_dimension_uom_id",
                     null
                 },
                 {
                     "__item__item_weight_uom_id",
                     null
                 },
                 {
                     "__item__item_container_type",
                     null
                 },
                 {
                     "__item__item_volume_uom_id",
                     null
                 },
                 {
                     "__item__category_id",
                     null
                 },
                 {
                     "__item__item_serial_number_format",
                     null
                 },
                 {
                     "__item__item_container_license_place_format",
                     null
                 },
                 {
                     "__item__item_alter_number",
                     null
                 },
            };
            // The whole order item is kept as JSON in its own entry, after the literal, so it
            // reflects every stored entry.
            preValue["__wasptrack__mapping__ship_model_json__"] = this.ToJsonEx(true);
            // output starts as the same dictionary instance as preValue, not a copy; the else
            // branch relies on this.
            var output = preValue;
            // The default path builds a separate dictionary and leaves preValue untouched.
            if (includeValuesForInventoryCloudItem == true)
            {
                output = new InvariantCultureIgnoreCaseDictionary();
                foreach (var val in preValue)
                {
                    var key = val.Key;
                    // Drops keys that start with either prefix, compared ignoring case, such as
                    // the item cost method key. Mapping keys are kept: after the shared leading
                    // text, the mapping prefix continues with an underscore where the second
                    // prefix has an i.
                    if (key.StartsWithAnyEx(StringComparison.InvariantCultureIgnoreCase, "__item__", "__wasptrack_item") == true)
                    {
                        continue;
                    }
                    output.Add(key, val.Value);
                }
                // Sets the asset-shaped output to application id 1 and gives it its own
                // breadcrumb, unlike the value 2 set in the other branch.
                output["application_id"] = (short)1;
                output["__wasptrack__mapping__breadcrumb__"] = "2023.08.12.mapping.shipstation.dto.to.PelmeviaTrack.asset.appid1";
            }
            else
            {
                // Writes into preValue, which is still the same instance as output, so these
                // changes are what gets returned. The full record keeps every item entry and gets
                // cost method 20.
                preValue["__item__cost_method_id"] = 20;
                // The alternate number comes from fulfillmentSku, passed through the fallback call
                // with no fallback argument.
                preValue["__item__item_alter_number"] = fulfillmentSku.FallbackIfNullEmptyWhitespacesStringEx();
                preValue["application_id"] = (short)2;
                preValue["__wasptrack__mapping__breadcrumb__"] = "2023.08.12.mapping.shipstation.dto.to.PelmeviaTrack.inventory.appid2";
            }
            return output;
        }

        /// <summary>
        /// Maps this order item to the webhook order-item model, deriving its name, barcode and
        /// totals from the stored entries.
        /// </summary>
        public virtual Api2Cart.Swagger.Model.OrderItemViaApi2cartWebhook ToApi2cartModel()
        {
            // Name tries title, then name. Barcode tries sku, then fulfillmentSku, then an empty
            // string. A missing quantity counts as 0, and a missing productId becomes the text
            // "0". A missing unitPrice makes TotalPrice null through lifted multiplication.
            var output = new Api2Cart.Swagger.Model.OrderItemViaApi2cartWebhook()
            {
                Name = (title).FallbackIfNullEmptyWhitespacesStringEx(name),
                Barcode = (sku).FallbackIfNullEmptyWhitespacesStringEx(fulfillmentSku).FallbackIfNullEmptyWhitespacesStringEx(""),
                Price = unitPrice,
                Quantity = quantity ?? 0,
                ProductId = (productId?.ToString()).FallbackIfNullEmptyWhitespacesStringEx("0"),
                TotalPrice = unitPrice * (quantity ?? 0),
                TaxValue = taxAmount
            };
            // A missing tax counts as 0, but a null total stays null. For example, unitPrice 2.50,
            // quantity 4 and tax 0.80 give a total of 10.00 and 10.80 with tax.
            output.PriceIncTax = output.TotalPrice + (output.TaxValue ?? 0);

            // Last resort when both title and name were blank: use description, or else a key made
            // from lineItemKey and sku.
            if (output.Name.IsNullOrEmpty())
            {
                // String concatenation treats null as empty, so lineItemKey "A1" with sku "X"
                // gives "A1-X", and with lineItemKey null it gives "-X".
                output.Name = description.FallbackIfNullEmptyWhitespacesStringEx(lineItemKey + "-" + sku);
            }
            return output;
        }
    }
}
