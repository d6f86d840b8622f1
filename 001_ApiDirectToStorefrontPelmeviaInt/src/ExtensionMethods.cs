/*
 * Wraps store product and variant records held as key/value dictionaries, exposing typed
 * properties that read, convert and parse the stored value on every access and write back under
 * fixed keys. ProductModel keeps its variants under "variants": on the first read, a raw array is
 * converted into a list of ProductVariantModel and cached back into the record.
 * GetProductVariantModels then indexes that list by the key each variant builds in
 * GetProductVariantDictionaryKey. Each variant carries a crud_mode__ marker that is never
 * serialized. Static helpers check and coerce SKU text.
 */
namespace ApiDirectToStorefront.Pelmevia.Integration;

using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using global::Pelmevia.Common.Class;
using global::Pelmevia.Common.ExtensionMethods;
using global::Pelmevia.Common.Interface;

/// <summary>
/// Nothing is cached apart from the dictionary itself, so a change made directly to a key shows up
/// in the next property read. The copy constructor marks a variant 'R', the parameterless one
/// leaves '?', and SetCrudModeCreate/Update/Delete set 'C', 'U' and 'D' and return the same
/// instance so calls can be chained.
/// </summary>
public class ProductVariantModel : IdNameDictionaryModel, IDirectStoreFrontIdString
{
    [IgnoreDataMember]
    public override string id_string__
    {
        get
        {
            // Returns the raw "id" entry as text, whereas id parses it as Int64 and also accepts
            // "variant_id".
            return this.TryGetValueEx2("id")?.ToString();
        }

        set => this["id"] = value;
    }

    /// <summary>
    /// R = Record read form extern store.
    /// C = Crud mode: Create, do not exists in remote store,
    /// U = Crud mode: Update, do not exist in remote store,
    /// D = Crud mode: Delete, exists i remote store,
    /// N = inactive, will not be tagget as synced
    /// ? = not touched
    /// </summary>
    [IgnoreDataMember]
    public virtual char crud_mode__ { get; set; } = '?';

    /// <summary>
    /// Default constructor
    /// </summary>
    public ProductVariantModel()
    { }

    /// <summary>
    /// Takes other as 'record from extern store',
    /// crud_mode__ is set to "R".
    /// This is the standard constructor when reading
    /// variants from B2C store.
    /// </summary>
    /// <param name="other"></param>
    public ProductVariantModel(InvariantCultureIgnoreCaseDictionary other)
    {
        // Copy all key/values from other into "this"
        if (other != null && (!object.ReferenceEquals(other, this)))
            foreach (var kvp in ((Dictionary<string, object>)other))
                ((Dictionary<string, object>)this)[kvp.Key] = kvp.Value;

        // Record read form extern store.
        this.crud_mode__ = 'R';
    }

    /// <summary>
    /// performs this[*id_alt_keys, Convert(value, TId)];
    /// Handles: id, variant_id
    /// </summary>
    [IgnoreDataMember]
    public override long? id
    {
        get
        {
            // The value found under "id" or "variant_id" is turned into a string and parsed as
            // Int64; a missing key gives null.
            var strVal = this.TryGetValueEx2("id", "variant_id")
                ?.ToString()
                ?.TryParseInt64OrNullable() ?? null;

            return strVal;
        }

        // Null is stored as 0 rather than removed, so after id = null the getter reads back 0, not
        // null.
        set => this["id"] = value.GetValueOrDefault();
    }

    /// <summary>
    /// performs this[*id_alt_keys, Convert(value, TId)];
    /// Handles: productid, product_id
    /// </summary>
    [IgnoreDataMember]
    public virtual long? product_id
    {
        get
        {
            // Reads accept "product_id" or "productid", but the setter writes only "product_id"
            // and stores null as 0.
            var strVal = this.TryGetValueEx2("product_id", "productid")
                ?.ToString()
                ?.TryParseInt64OrNullable() ?? null;

            return strVal;
        }

        set => this["product_id"] = value.GetValueOrDefault();
    }

    [IgnoreDataMember]
    public virtual string title
    {
        get
        {
            return this.TryGetValueEx2("title")?.ToString();
        }

        set => this["title"] = value;
    }

    /// <summary>
    /// Handles: price, sales_price
    /// </summary>
    [IgnoreDataMember]
    public virtual decimal? price
    {
        get
        {
            // Also accepts "sales_price". Going through ToString lets a boxed decimal and a JSON
            // string take the same parse path.
            var strVal = this.TryGetValueEx2("price", "sales_price")
                ?.ToString()
                ?.TryParseValueOrNullable<decimal>() ?? null;

            return strVal;
        }

        // Stored as text, and Nullable<decimal>.ToString() gives "" when there is no value, so
        // clearing the price leaves an empty string under "price" instead of removing the key.
        set => this["price"] = value.ToString();
    }

    /// <summary>
    /// True only for non-empty text made solely of letters, digits, '-' and '_'.
    /// char.IsLetterOrDigit accepts any Unicode letter, so "Å1" passes, while "AB 1" fails at the
    /// space. The scan direction does not change the result.
    /// </summary>
    public static bool IsValidStockKeepingUnit(string str)
    {
        var len = ((str == null) ? 0 : str.Length);
        if (len == 0)
            return false;

        char[] cs = str.ToCharArray();
        for (int ix = len - 1; ix >= 0; ix--)
        {
            var ch = cs[ix];
            if (!char.IsLetterOrDigit(ch) && ch != '-' && ch != '_')
                return false;
        }

        return true;
    }

    /// <summary>
    /// Takes an incoming string and forces the resulting
    /// SKU string to only contain [letter|digit|dash/underscore]
    /// where a sequence of dashes/underscores creates just one dash,
    /// AND a second wipe is done on dash/underscore sequences).
    /// Also consider using: <see cref="ProductVariantModel.IsValidStockKeepingUnit"/>.
    /// </summary>
    public static string ForceToStockKeepingUnitLegalChars(string str, int extraPadToLength = 0, bool allowDashes = true)
    {
        var len = ((str == null) ? 0 : str.Length);
        // Null or empty input returns "" before the padding step, so extraPadToLength has no
        // effect in that case.
        if (len == 0)
            return "";

        var sb = new StringBuilder();
        // chLast starts as NUL, so the first character never counts as following a separator: " a"
        // becomes "-a", and a leading separator is kept.
        char chLast = (char)0;
        char[] cs = str.ToCharArray();
        for (int ix = 0; ix < len; ix++)
        {
            var ch = cs[ix];
            // With allowDashes false, dashes are mapped to '_' before they are classified, so '_'
            // is then the only separator in the output.
            if (!allowDashes && ch == '-')
                ch = '_';

            // Trace of "a--b c": 'a' is kept, the first '-' is kept, the second '-' falls to the
            // else branch and is dropped because chLast is already '-', 'b' is kept, the space
            // becomes '-', and 'c' is kept, giving "a-b-c". Likewise "a-_b" gives "a-b".
            if (char.IsLetterOrDigit(ch))
                sb.Append(ch);
            else if ((ch == '-' || ch == '_') && (chLast != '-' && chLast != '_'))
            {
                if (ch != chLast)
                    sb.Append(ch);
            }
            else
            {
                // Any other char becomes a single dash (an underscore when dashes are disallowed),
                // unless the previous char already was a dash or underscore, so "a  b" becomes
                // "a-b" and "a _b" becomes "a_b".
                ch = allowDashes ? '-' : '_';
                if (chLast != ch && chLast != '-' && chLast != '_')
                    sb.Append(ch);
            }

            // chLast holds the mapped char, so a run of illegal chars is tracked as separators and
            // collapses with neighbouring separators.
            chLast = ch;
        }

        var slen = sb.Length;
        // Padding only lengthens the result; a result already longer than extraPadToLength is
        // never truncated.
        if (extraPadToLength > 0)
        {
            if (slen < extraPadToLength)
            {
                for (int ix = slen; ix < extraPadToLength; ix++)
                {
                    // The pad letter comes from the output position modulo 26. "AB" padded to 5
                    // gives "ABCDE", "x" padded to 3 gives "xBC", and position 26 wraps back to
                    // 'A'. Every appended character is a letter, digit, '-' or '_', so any
                    // non-empty input yields a result that passes IsValidStockKeepingUnit.
                    char ch = (char)(((int)'A') + (ix % (((int)'Z') - ((int)'A') + 1)));
                    sb.Append(ch);
                }
            }
        }

        return sb.ToString();
    }

    [IgnoreDataMember]
    public virtual string sku
    {
        get
        {
            return this.TryGetValueEx2("sku")?.ToString();
        }

        set => this["sku"] = value;
    }

    [IgnoreDataMember]
    public virtual int position
    {
        get
        {
            // A missing entry, or a parse that yields null, gives 0, so an absent position cannot
            // be told apart from a stored 0. There is no setter.
            return this.TryGetValueEx2("position")
            ?.ToString()
            ?.TryParseValueOrNullable<int>()
            ?? 0;
        }
    }

    [IgnoreDataMember]
    public virtual string inventory_policy
    {
        get
        {
            return this.TryGetValueEx2("inventory_policy")?.ToString();
        }

        set => this["inventory_policy"] = value;
    }

    [IgnoreDataMember]
    public virtual string fulfillment_service
    {
        get
        {
            return this.TryGetValueEx2("fulfillment_service")?.ToString();
        }

        set => this["fulfillment_service"] = value;
    }

    [IgnoreDataMember]
    public virtual string inventory_management
    {
        get
        {
            return this.TryGetValueEx2("inventory_management")?.ToString();
        }

        set => this["inventory_management"] = value;
    }

    [IgnoreDataMember]
    public virtual string option1
    {
        get
        {
            return this.TryGetValueEx2("option1")?.ToString();
        }

        set
        {
            // Null removes the entry, so the dictionary holds no "option1" key rather than a null
            // value; option2 and option3 behave the same way.
            if (value == null)
                this.RemoveIfKeysExistsEx("option1");
            else
                this["option1"] = value;
        }
    }

    [IgnoreDataMember]
    public virtual string option2
    {
        get
        {
            return this.TryGetValueEx2("option2")?.ToString();
        }

        set
        {
            if (value == null)
                this.RemoveIfKeysExistsEx("option2");
            else
                this["option2"] = value;
        }
    }

    [IgnoreDataMember]
    public virtual string option3
    {
        get
        {
            return this.TryGetValueEx2("option3")?.ToString();
        }

        set
        {
            if (value == null)
                this.RemoveIfKeysExistsEx("option3");
            else
                this["option3"] = value;
        }
    }

    /// <summary>
    /// Get value of *created_at
    /// UTC date and time
    /// </summary>
    [IgnoreDataMember]
    public string created_at
    {
        // The timestamp is returned as the stored text, offset included; it is not parsed or
        // converted.
        get
        {
            // "created_at": "2022-08-17T17:25:16-05:00"  
            // "2022-08-17T17:25:16+05:30"  Date ISO 8601 
            return
                 this.TryGetValueEx2("created_at")
                ?.ToString()
                ?? null;
        }

        set => this["created_at"] = value;
    }

    [IgnoreDataMember]
    public virtual string updated_at
    {
        get
        {
            // "updated_at": "2022-08-17T17:25:16-05:00"  
            // "2022-08-17T17:25:16+05:30"  Date ISO 8601 
            return this.TryGetValueEx2("updated_at")
                ?.ToString()
                ?? null;
        }

        set => this["updated_at"] = value;
    }

    [IgnoreDataMember]
    public virtual bool? taxable
    {
        get
        {
            // A bool written by the setter is read back through ToString and a parse, the same as
            // a string value taken from the store.
            var strVal = this.TryGetValueEx2("taxable")
                ?.ToString()
                ?.TryParseValueOrNullable<bool>() ?? null;

            return strVal;
        }

        set => this["taxable"] = value;
    }

    [IgnoreDataMember]
    public virtual string barcode
    {
        get
        {
            return this.TryGetValueEx2("barcode")?.ToString();
        }

        set => this["barcode"] = value;
    }

    /// <summary>
    /// Weight in GRAM.
    /// </summary>
    [IgnoreDataMember]
    public virtual decimal? grams
    {
        get
        {
            var val = this.TryGetValueEx2("grams")
                ?.ToString()
                ?.TryParseValueOrNullable<decimal>() ?? null;

            return val;
        }

        set => this["grams"] = value;
    }

    [IgnoreDataMember]
    public virtual string image_id
    {
        get
        {
            return this.TryGetValueEx2("image_id")?.ToString();
        }

        set => this["image_id"] = value;
    }

    [IgnoreDataMember]
    public virtual decimal? weight
    {
        get
        {
            // 5.233,
            var val = this.TryGetValueEx2("weight")
                ?.ToString()
                ?.TryParseValueOrNullable<decimal>();

            return val;
        }

        set => this["weight"] = value;
    }

    [IgnoreDataMember]
    public virtual string weight_unit
    {
        get => this.TryGetValueEx2("weight_unit")?.ToString();

        set => this["weight_unit"] = value;
    }

    [IgnoreDataMember]
    public virtual long? inventory_item_id
    {
        get
        {
            return (
                this.TryGetValueEx2("inventory_item_id")
                ?.ToString()
                ?.TryParseInt64OrNullable()
                );
        }

        // As with id, a null inventory_item_id is written as 0.
        set => this["inventory_item_id"] = value.GetValueOrDefault();
    }

    [IgnoreDataMember]
    public virtual decimal? inventory_quantity
    {
        get
        {
            // Read-only and parsed as decimal, so fractional quantities are kept;
            // old_inventory_quantity reads the same way.
            return this.TryGetValueEx2("inventory_quantity")
                ?.ToString()
                .TryParseValueOrNullable<decimal>();
        }
    }

    [IgnoreDataMember]
    public virtual decimal? old_inventory_quantity
    {
        get
        {
            return this.TryGetValueEx2("old_inventory_quantity")
                ?.ToString()
                .TryParseValueOrNullable<decimal>();
        }
    }

    [IgnoreDataMember]
    public virtual bool? requires_shipping
    {
        get
        {
            var strVal = this.TryGetValueEx2("requires_shipping")
                ?.ToString()
                ?.TryParseValueOrNullable<bool>() ?? null;

            return strVal;
        }

        set => this["requires_shipping"] = value;
    }

    [IgnoreDataMember]
    public virtual string admin_graphql_api_id
    {
        get
        {
            return this.TryGetValueEx2("admin_graphql_api_id")?.ToString();
        }

        set => this["admin_graphql_api_id"] = value;
    }

    /// <summary>
    /// Where is the Id for an entity on this *front: At Id or AdminId ?
    /// </summary>
    /// <returns>*id (if set, otherwisw AdminId) as string</returns>
    public override string GetStoreFrontEntityId()
    {
        // The raw "id" text wins whenever it is non-empty. Otherwise admin_graphql_api_id is split
        // on '/', ':' and '\\' with empty parts dropped, and ElementAtEx(-1, "") picks the segment
        // returned.
        var tryId = this["id", ""]?.ToString();
        if (tryId != null && tryId.Length > 0)
            return tryId;

        tryId = this.admin_graphql_api_id;
        if (tryId == null || tryId.Length == 0)
            return "";

        var tryIdSts =
            tryId
            .SplitAndRemoveEmptyEntries('/', ':', '\\')
            .ElementAtEx(-1, "");

        // Returns "" rather than null when no id is found, so callers can rely on a length check.
        return tryIdSts ?? "";
    }

    /// <summary>
    /// Helper util for debugging
    /// </summary>
    public virtual StringBuilder GetDifferenceStrings(ProductVariantModel other)
    {
        // sb stays null while no field differs, so a null return means no difference was found; a
        // null other returns a message instead.
        StringBuilder sb = null;

        if (other == null)
            sb = new StringBuilder("The other object is null refernece");
        else // NOT NULL !
        {
            ProductVariantModel other2 = other;

            if (this.title != other.title)
                sb = (sb ?? new StringBuilder()).AppendLine("title: " + this.title + " != " + other.title);

            if (this.sku != other.sku)
                sb = (sb ?? new StringBuilder()).AppendLine("sku: " + this.sku + " != " + other.sku);

            if (this.barcode != other.barcode)
                sb = (sb ?? new StringBuilder()).AppendLine("barcode: " + this.barcode + " != " + other.barcode);

            // GetValueOrDefault makes null and 0 compare equal, so a variant without grams matches
            // one with 0 grams; price is compared the same way.
            if (this.grams.GetValueOrDefault() != other.grams.GetValueOrDefault())
                sb = (sb ?? new StringBuilder()).AppendLine($"grams: {grams} != {other.grams}");

            if (this.price.GetValueOrDefault() != other.price.GetValueOrDefault())
                sb = (sb ?? new StringBuilder()).AppendLine($"price: {price} != {other.price}");

            // Weight, unit and taxable are compared as one combined string, and any mismatch
            // writes both full lines. For example, "5.2/kg tax: True" against "5.2/g tax: True"
            // differs only in the unit, but both lines are shown. Here a null weight renders as
            // empty text, so it differs from 0.
            var wc_this = $"{weight}/{weight_unit} tax: {taxable}";
            var wc_other = $"{other2.weight}/{other2.weight_unit} tax: {other2.taxable}";
            if (wc_this != wc_other)
            {
                sb = (sb ?? new StringBuilder()).AppendLine($"this : " + wc_this);
                sb = (sb ?? new StringBuilder()).AppendLine($"other: " + wc_other);
            }
        }

        return sb;
    }

    public virtual string GetProductVariantDictionaryKey(bool includeSkuAndBarcode, string stringNullRefReplacement = "{<<null.ref>>}")
    {
        // With option1 "Red" and no option2 or option3, and includeSkuAndBarcode false, the key is
        // "[Red][{<<null.ref>>}][{<<null.ref>>}]". The replacement text keeps a missing option
        // distinct from an empty one, which would render as "[]".
        var key = includeSkuAndBarcode
            ? "[" + (this.option1 ?? stringNullRefReplacement)
            + "][" + (this.option2 ?? stringNullRefReplacement)
            + "][" + (this.option3 ?? stringNullRefReplacement)
            + "][" + (this.sku ?? stringNullRefReplacement)
            + "][" + (this.barcode ?? stringNullRefReplacement)
            + "]"
            : "[" + (this.option1 ?? stringNullRefReplacement)
            + "][" + (this.option2 ?? stringNullRefReplacement)
            + "][" + (this.option3 ?? stringNullRefReplacement)
            + "]";

        return key;
    }

    public virtual ProductVariantModel SetCrudModeCreate()
    {
        this.crud_mode__ = 'C'; return this;
    }

    public virtual ProductVariantModel SetCrudModeUpdate()
    {
        this.crud_mode__ = 'U'; return this;
    }

    public virtual ProductVariantModel SetCrudModeDelete()
    {
        this.crud_mode__ = 'D'; return this;
    }
}


/// <summary>
/// Holds one product record, using the same key-copying constructor as variants but with no crud
/// marker. Most getters read through this[key, ""] and return the stored value as text.
/// </summary>
public class ProductModel : IdNameDictionaryModel, IDirectStoreFrontIdString
{
    public ProductModel()
    {
    }

    public ProductModel(InvariantCultureIgnoreCaseDictionary other)
    {
        // Copy all key/values from other into "this"
        if (other != null && (!object.ReferenceEquals(other, this)))
            foreach (var kvp in ((Dictionary<string, object>)other))
                ((Dictionary<string, object>)this)[kvp.Key] = kvp.Value;
    }

    /// <summary>
    /// performs this[*id_alt_keys, Convert(value, TId)];
    /// Handles: id
    /// </summary>
    [IgnoreDataMember]
    public override long? id
    {
        get => this["id", ""]?.ToString().TryParseValueOrNullable<long>();
        // Unlike the variant's id setter, this stores the nullable value as it is, so null is not
        // turned into 0.
        set => this["id"] = value;
    }

    /// <summary>
    /// sub agregate inventory_item_models_by_id
    /// </summary>
    [IgnoreDataMember]
    public virtual InvariantCultureIgnoreCaseDictionary<InventoryItemModel> inventory_item_models_by_id__
    {
        // The `as` cast yields null when the entry is missing or holds any other type.
        get => this["inventory_item_models_by_id__", null] as InvariantCultureIgnoreCaseDictionary<InventoryItemModel>;
        set => this["inventory_item_models_by_id__"] = value;
    }

    [IgnoreDataMember]
    public override string id_string__
    {
        get
        {
            return this.TryGetValueEx2("id")?.ToString();
        }

        set => this["id"] = value;
    }

    [IgnoreDataMember]
    public virtual string body_html
    {
        get => this["body_html", ""]?.ToString();
        set => this["body_html"] = value;
    }

    [IgnoreDataMember]
    public override string title
    {
        get => this["title", ""]?.ToString();
        set => this["title"] = value;
    }

    [IgnoreDataMember]
    public override string admin_graphql_api_id
    {
        get => this["admin_graphql_api_id", ""]?.ToString();
        set => this["admin_graphql_api_id"] = value;
    }

    /// <summary>
    /// Where is the Id for an entity on this *front: At Id or AdminId ?
    /// </summary>
    /// <returns>*id (if set, otherwisw AdminId) as string</returns>
    public override string GetStoreFrontEntityId()
    {
        // Uses the same fallback as the variant: the "id" text first, then the segment picked from
        // admin_graphql_api_id.
        var tryId = this["id", ""]?.ToString();
        if (tryId != null && tryId.Length > 0)
            return tryId;

        tryId = this.admin_graphql_api_id;
        if (tryId == null || tryId.Length == 0)
            return "";

        var tryIdSts =
            tryId
            .SplitAndRemoveEmptyEntries('/', ':', '\\')
            .ElementAtEx(-1, "");

        return tryIdSts ?? "";
    }

    [IgnoreDataMember]
    public virtual string product_type
    {
        get => this["product_type", ""]?.ToString();
        set => this["product_type"] = value;
    }

    [IgnoreDataMember]
    public virtual string published_at
    {
        get => this["published_at", ""]?.ToString();
        set => this["published_at"] = value;
    }

    [IgnoreDataMember]
    public virtual string status
    {
        get => this["status", ""]?.ToString();
        set => this["status"] = value;
    }

    [IgnoreDataMember]
    public virtual string vendor
    {
        get => this["vendor", ""]?.ToString();
        set => this["vendor"] = value;
    }

    [IgnoreDataMember]
    public virtual string manufacturer_name__
    {
        // weird, Shopify, they call manufactuorers for, vendors.
        get => this["vendor", ""]?.ToString();
        // Reads and writes the same "vendor" entry as vendor, so setting either one overwrites the
        // other.
        set => this["vendor"] = value;
    }

    [IgnoreDataMember]
    public virtual string tags
    {
        get => this["tags", ""]?.ToString();
        set => this["tags"] = value;
    }

    [IgnoreDataMember]
    public virtual List<ProductVariantModel> variants
    {
        get
        {
            var otmp = this["variants", null];
            // An already-typed list is returned as it is, so changes made to the returned list
            // persist in the record.
            if (otmp is List<ProductVariantModel> list)
                return list;

            // Any other stored value is converted and written back under "variants", so later
            // reads take the fast path and return the same list instance. The first read can
            // therefore replace the stored value.
            var newlist = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJArrayToListInvariants<ProductVariantModel>(otmp);

            // an object casting issue.
            if (newlist == null)
                return null;
            else
                this["variants"] = newlist;

            return newlist;
        }

        set
        {
            // A null value is ignored, so the variants entry cannot be cleared through this
            // property.
            if (value != null)
                this["variants"] = value;
        }
    }

    public virtual List<InvariantCultureIgnoreCaseDictionary> images
    {
        // Returned only when the entry is already stored as this exact list type; otherwise the
        // result is null. Unlike variants, nothing is converted.
        get => this["images", null] as List<InvariantCultureIgnoreCaseDictionary>;
        set => this["images"] = value;
    }

    [IgnoreDataMember]
    public virtual List<InvariantCultureIgnoreCaseDictionary> options
    {
        get => this["options", null] as List<InvariantCultureIgnoreCaseDictionary>;
        set => this["options"] = value;
    }

    public virtual InvariantCultureIgnoreCaseDictionary<ProductVariantModel> GetProductVariantModels(bool includeSkuAndBarcode = false)
    {
        // Reading variants may convert and cache the list as a side effect.
        var ar = this.variants;
        if (ar != null)
        {
            var ret = new InvariantCultureIgnoreCaseDictionary<ProductVariantModel>();

            // Each variant is keyed by GetProductVariantDictionaryKey. Variants with identical
            // options produce the same key unless includeSkuAndBarcode adds sku and barcode to
            // tell them apart.
            ar.ToDictionaryEx(
                () => ret,
                xx => xx.GetProductVariantDictionaryKey(includeSkuAndBarcode, stringNullRefReplacement: "{<<null.ref>>}"),
                xx => xx
            );

            return ret;
        }

        // Null is returned only when there is no variants list; an empty list gives an empty
        // dictionary.
        return null;
    }
}
