/*
 * Models an inventory quantity record as dictionary entries. It exposes available,
 * inventory_item_id and location_id as nullable numbers parsed from the stored values. Its
 * identity differs from its siblings: id_string__ maps to admin_graphql_api_id, and
 * GetStoreFrontEntityId gives inventory_item_id first, then falls back to the last segment of
 * admin_graphql_api_id. A linked location model is held in a plain property outside the
 * dictionary.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelmevia.Common.ExtensionMethods;
using Pelmevia.Common.Interface;

namespace ApiDirectToStorefront.Pelmevia.Integration
{
  public class InventoryLevelQuantityModel : IdNameDictionaryModel, IDirectStoreFrontIdString
  {
    public InventoryLevelQuantityModel() { }
    public InventoryLevelQuantityModel(IDictionary<string, object> other) : base(other)
    {
    }

    /// <summary>
    /// An ordinary property, not a dictionary entry, so it is not among the dictionary's entries.
    /// Only this assembly or derived classes can set it.
    /// </summary>
    [IgnoreDataMember()]
    public virtual InventoryLocationModel inventory_location_model__ { get; protected internal set; } = null;
    
    [IgnoreDataMember]
    public virtual decimal? available
    {
      // Reads through the indexer with a null default instead of TryGetValueEx2. The value is
      // parsed from its string form.
      get { return this["available", null]?.ToString().TryParseValueOrNullable<decimal>(); }
      set { this["available"] = value; }
    }

    [IgnoreDataMember]
    public virtual long? inventory_item_id
    {
      get { return this["inventory_item_id", null]?.ToString().TryParseValueOrNullable<long>(); }
      set { this["inventory_item_id"] = value; }
    }

    [IgnoreDataMember]
    public virtual long? location_id
    {
      get { return this["location_id", null]?.ToString().TryParseValueOrNullable<long>(); }
      set { this["location_id"] = value; }
    }

    [IgnoreDataMember]
    public string updated_at
    {
      get
      {
        var v = this.TryGetValueEx2("updated_at", null);
        return v?.ToString();
      }
      set { this["updated_at"] = value; }
    }

    [IgnoreDataMember]
    public override string admin_graphql_api_id
    {
      get
      {
        var v = this.TryGetValueEx2("admin_graphql_api_id", null);
        return v?.ToString();
      }
      set { this["admin_graphql_api_id"] = value; }
    }

    [IgnoreDataMember]
    public override string id_string__{ get { return admin_graphql_api_id; } set { admin_graphql_api_id = value; } }

    public override string GetStoreFrontEntityId()
    {
      string rv;
      {
        // Reads "inventory_item_id" instead of "id". For example, a record with inventory_item_id
        // 42 gives "42" whatever its admin_graphql_api_id holds.
        var v = this["inventory_item_id", ""];
        rv = v?.ToString();
        if (!string.IsNullOrEmpty(rv))
          return rv;
      }
      {
        rv = this.admin_graphql_api_id;  // admin_graphql_api_id looks like "gid://shopify/ProductVariant/31490406289506"
        if (string.IsNullOrEmpty(rv))
          return ""; // Just return empty string.
        rv = rv.SplitAndRemoveEmptyEntries('/', ':', '\\').ElementAtEx(-1); // So the very last thing is the ProductVariant id, and here we return that
        return rv ?? "";
      }
    }
  }
}
