/*
 * Models one purchasable item as dictionary entries layered on IdNameDictionaryModel. It overrides
 * id, id_string__ and admin_graphql_api_id, and adds cost, origin codes, timestamps, sku and
 * shipping flags. Each getter reads its key through TryGetValueEx2, and each setter writes the
 * same key. country_harmonized_system_codes turns any enumerable into a List<Object> and caches it
 * back into the dictionary. GetStoreFrontEntityId gives the stored "id" if there is one, and
 * otherwise the last segment of admin_graphql_api_id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelmevia.Common.ExtensionMethods;

namespace ApiDirectToStorefront.Pelmevia.Integration
{
  /// <summary>
  /// One variant = a purchasable SKU
  /// </summary>
  public class InventoryItemModel : IdNameDictionaryModel, IDirectStoreFrontIdString
  {
    public InventoryItemModel() { }
    public InventoryItemModel(IDictionary<string, object> other) : base(other) { }

    #region IDirectStoreFront methods

    [IgnoreDataMember]
    public override string id_string__
    {
      get
      {
        // Returns the raw stored id text instead of a string rebuilt from the parsed long, so a
        // non-numeric id is kept. The id getter parses whatever this setter stores.
        var v = this.TryGetValueEx2("id", null);
        return v?.ToString();
      }
      set { this["id"] = value; }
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
    public override long? id
    {
      get 
      { 
        // Passes "inventory_id" as the second TryGetValueEx2 argument, where the base getter
        // passes an empty string.
        var v = this.TryGetValueEx2("id", "inventory_id");
        var rv = v == null ? (long?) null : v.ToString().TryParseValueOrNullable<long>();
        return rv;
      }
      set { this["id"] = value; }
    }

    [IgnoreDataMember]
    public virtual decimal? cost
    {
      get
      {
        // Same pattern as id, with "inventory_cost" as the second argument. The number is parsed
        // from the value's string form.
        var v = this.TryGetValueEx2("cost", "inventory_cost");
        var rv = v == null ? (decimal?)null : v.ToString().TryParseValueOrNullable<decimal>();
        return rv;
      }
      set { this["cost"] = value; }
    }

    [IgnoreDataMember]
    public virtual string country_code_of_origin
    {
      get
      {
        var v = this.TryGetValueEx2("country_code_of_origin", null);
        return v?.ToString();
      }
      set { this["country_code_of_origin"] = value; }
    }

    [IgnoreDataMember]
    public virtual List<Object> country_harmonized_system_codes
    {
      get
      {
        // A value that is not enumerable gives null. A stored List<Object> is returned as the same
        // instance. Any other enumerable is copied without its null items and written back, so
        // later reads return the cached list. For example, an array {"a", null, "b"} becomes a
        // two-item list. There is no setter, so changes go through the returned list or the
        // indexer.
        var v = this.TryGetValueEx2("country_harmonized_system_codes", null);
        var lst = v as IEnumerable;
        if (lst == null) return null;
        var rv = lst as List<Object>;
        if (rv != null) return rv;
        rv = new List<Object>();
        foreach (var item in lst)
        {
          if (item != null) rv.Add(item);
        }
        this["country_harmonized_system_codes"] = rv;
        return rv;
      }
    }
    
    [IgnoreDataMember]
    public virtual string created_at
    {
      get
      {
        var v = this.TryGetValueEx2("created_at", null);
        return v?.ToString();
      }
      set { this["created_at"] = value; }
    }

    [IgnoreDataMember]
    public virtual string updated_at
    {
      get
      {
        var v = this.TryGetValueEx2("updated_at", null);
        return v?.ToString();
      }
      set { this["updated_at"] = value; }
    }

    [IgnoreDataMember]
    public virtual string harmonized_system_code
    {
      get
      {
        var v = this.TryGetValueEx2("harmonized_system_code", null);
        return v?.ToString();
      }
      set { this["harmonized_system_code"] = value; }
    }

    [IgnoreDataMember]
    public virtual string province_code_of_origin
    {
      get
      {
        var v = this.TryGetValueEx2("province_code_of_origin", null);
        return v?.ToString();
      }
      set { this["province_code_of_origin"] = value; }
    }

    [IgnoreDataMember]
    public virtual string sku
    {
      get
      {
        var v = this.TryGetValueEx2("sku", null);
        return v?.ToString();
      }
      set { this["sku"] = value; }
    }

    [IgnoreDataMember]
    public virtual string stock_keeping_unit_string__xx
    {
      // Read-only alias of sku.
      get { return this.sku; }
    }

    [IgnoreDataMember]
    public virtual bool? tracked
    {
      get
      {
        var v = this.TryGetValueEx2("tracked", null);
        // Parses the string form, so the value may be stored as a bool or as text.
        var rv = v == null ? (bool?)null : v.ToString().TryParseValueOrNullable<bool>();
        return rv;
      }
      set { this["tracked"] = value; }
    }

    [IgnoreDataMember]
    public virtual bool? requires_shipping
    {
      get
      {
        var v = this.TryGetValueEx2("requires_shipping", null);
        var rv = v == null ? (bool?)null : v.ToString().TryParseValueOrNullable<bool>();
        return rv;
      }
      set { this["requires_shipping"] = value; }
    }
    #endregion IDirectStoreFront Methods
    
    /// <summary>
    /// This overrides the base method, so a call through an IdNameDictionaryModel reference
    /// runs this version.
    /// </summary>
    public override string GetStoreFrontEntityId()
    {
      string rv;
      {
        var v = this["id", ""];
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
