/*
 * Models a stock location as dictionary entries: name, phone, address parts, country, timestamps
 * and the active and legacy flags. Getters read through TryGetValueEx2, and setters write the same
 * key. Identity follows the item model: GetStoreFrontEntityId prefers "id" and falls back to the
 * last segment of admin_graphql_api_id. ToString builds a one-line summary from these properties.
 * The id setter never stores null, which affects both id and GetStoreFrontEntityId.
 */
using System.Runtime.Serialization;
using Pelmevia.Common.Class;
using Pelmevia.Common.ExtensionMethods;

namespace ApiDirectToStorefront.Pelmevia.Integration
{
  public class InventoryLocationModel : IdNameDictionaryModel, IDirectStoreFrontIdString
  {
    #region IDirectStoreFront methods

    [IgnoreDataMember]
    public virtual string id_string__
    {
      get { return this.TryGetValueEx2("id", null)?.ToString(); }
      set { this["id"] = value; }
    }

    public InventoryLocationModel() { }
    /// <summary>
    /// Copies each entry through the indexer instead of passing the source to a base constructor. A
    /// null source or the instance itself is skipped, leaving the model empty.
    /// </summary>
    public InventoryLocationModel(InvariantCultureIgnoreCaseDictionary other)
    {
      if (other != null && other != this)
      {
        foreach (var kvp in other) this[kvp.Key] = kvp.Value;
      }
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

    #endregion IDirectStoreFront Methods
    
    public override string ToString()
    {
      // Absent values print as nothing. For example, a model holding only name "Main" prints
      // "api_id: id: name:Main addr:" followed by the empty address, country and timestamp parts.
      var rv = $"api_id:{admin_graphql_api_id} id:{id} name:{name} addr: {address1} {address2} {city},{province} {country}({country_code})"
          + $" create/update: {created_at}/{updated_at}";
      return rv;
    }

    [IgnoreDataMember]
    public override long? id
    {
      get
      {
        var v = this.TryGetValueEx2("id", "location_id");
        // Uses TryParseInt64OrNullable here, where the sibling models use
        // TryParseValueOrNullable<long>.
        var rv = v == null ? (long?)null : v.ToString().TryParseInt64OrNullable();
        return rv;
      }
      // A null assignment stores 0. After id = null, the getter returns 0, not null.
      // GetStoreFrontEntityId then returns "0" and never reaches the admin_graphql_api_id
      // fallback.
      set { this["id"] = value ?? 0; }
    }

    [IgnoreDataMember]
    public new bool? active
    {
      get
      {
        var v = this.TryGetValueEx2("active", null);
        var rv = v == null ? (bool?)null : v.ToString().TryParseValueOrNullable<bool>();
        return rv;
      }
      set { this["active"] = value; }
    }

    [IgnoreDataMember]
    public virtual bool? legacy
    {
      get
      {
        var v = this.TryGetValueEx2("legacy", null);
        var rv = v == null ? (bool?)null : v.ToString().TryParseValueOrNullable<bool>();
        return rv;
      }
      set { this["legacy"] = value; }
    }

    [IgnoreDataMember]
    public virtual string name 
    {
      get
      {
        var v = this.TryGetValueEx2("name", null);
        return v?.ToString();
      }
      set { this["name"] = value; }
    }

    [IgnoreDataMember]
    public virtual string phone
    {
      get
      {
        var v = this.TryGetValueEx2("phone", null);
        return v?.ToString();
      }
      set { this["phone"] = value; }
    }

    [IgnoreDataMember]
    public virtual string address1
    {
      get
      {
        var v = this.TryGetValueEx2("address1", null);
        return v?.ToString();
      }
      set { this["address1"] = value; }
    }

    [IgnoreDataMember]
    public virtual string address2
    {
      get
      {
        var v = this.TryGetValueEx2("address2", null);
        return v?.ToString();
      }
      set { this["address2"] = value; }
    }

    [IgnoreDataMember]
    public virtual string city
    {
      get
      {
        var v = this.TryGetValueEx2("city", null);
        return v?.ToString();
      }
      set { this["city"] = value; }
    }

    [IgnoreDataMember]
    public virtual string state
    {
      get
      {
        var v = this.TryGetValueEx2("state", null);
        return v?.ToString();
      }
      set { this["state"] = value; }
    }

    [IgnoreDataMember]
    public virtual string province
    {
      get
      {
        var v = this.TryGetValueEx2("province", null);
        return v?.ToString();
      }
      set { this["province"] = value; }
    }

    [IgnoreDataMember]
    public virtual string country 
    {
      get
      {
        var v = this.TryGetValueEx2("country", null);
        return v?.ToString();
      }
      set { this["country"] = value; }
    }

    [IgnoreDataMember]
    public virtual string country_code
    {
      get
      {
        var v = this.TryGetValueEx2("country_code", null);
        return v?.ToString();
      }
      set { this["country_code"] = value; }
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
    public virtual string updated_at { 
      get
      {
        var v = this.TryGetValueEx2("updated_at", null);
        return v?.ToString();
      }
      set { this["updated_at"] = value; }
    }

    /// <summary>
    /// Use this to convert any string into a legal SKU value.
    /// </summary>
    public static string ForceToStockKeepingUnitLegalChars(string str, int extraPadToLength = 0, bool allowDashes = true)
      => ProductVariantModel.ForceToStockKeepingUnitLegalChars(str, extraPadToLength, allowDashes);
  }
}
