/*
 * A model whose typed properties read and write entries of its own dictionary base under fixed
 * keys. Getters fetch a value with TryGetValueEx2 and turn it into a string or a parsed nullable
 * number. Setters store the value under the same key. Derived models override id, id_string__,
 * admin_graphql_api_id and GetStoreFrontEntityId. GetListOfObjects turns a stored list-like value
 * into a List<Tx>.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Pelmevia.Common.Class;
using Pelmevia.Common.ExtensionMethods;

namespace ApiDirectToStorefront.Pelmevia.Integration
{
  public class IdNameDictionaryModel: InvariantCultureIgnoreCaseDictionary, IDirectStoreFrontIdString
  {
    public IdNameDictionaryModel() { }
    public IdNameDictionaryModel(IDictionary<string,object> other) : base(other) { }

    public virtual string GetStoreFrontEntityId()
    {
      // The base has no entity id to give. InventoryItemModel, InventoryLevelQuantityModel and
      // InventoryLocationModel override this.
      return "";
    }

    /// <summary>
    /// Returns null when the key is absent or holds null. A stored List&lt;Tx&gt; is returned as
    /// the same instance, so a caller's edits change the model. Any other IList&lt;Tx&gt; is copied
    /// and written back, so the next call takes the List&lt;Tx&gt; branch. Values of any other type
    /// go to the JArray conversion, and that result is not stored back here.
    /// </summary>
    public virtual List<Tx> GetListOfObjects<Tx>(string keyName) where Tx : InvariantCultureIgnoreCaseDictionary, new()
    {
      List<Tx> rv = null;
      var v = base[keyName, null];
      if (v == null) rv = null;
      else if (v is List<Tx> vLst) rv = vLst;
      else if (v is IList<Tx> lst)
      {
        vLst = lst.ToList();
        this[keyName] = vLst;
        rv = vLst;
      }
      else
      {
        rv = FromNewtonsoftJArrayToListInvariants<Tx>(v);
      }
      return rv;
    }

    public virtual List<Tx> SetLListOfObjects<Tx>(string keyName, List<Tx> value) where Tx : InvariantCultureIgnoreCaseDictionary, new()
    {
      // Stores the caller's list reference itself. Later edits to that list show through
      // GetListOfObjects.
      this[keyName] = value;
      return value;
    }
            
    #region IDirectStoreFront methods

    [IgnoreDataMember]
    public virtual long? id
    {
      get
      {
        var v = this.TryGetValueEx2("id", "");
        // Parses the value's string form, so a number and a numeric string give the same result.
        var rv = v == null ? (long?) null : v.ToString().TryParseValueOrNullable<long>();
        return rv;
      }
      set { this["id"] = value; }
    }

    [IgnoreDataMember]
    public virtual string name
    {
      get
      {
        var v = this.TryGetValueEx2("name", "");
        return v?.ToString();
      }
      set { this["name"] = value; }
    }

    [IgnoreDataMember]
    public virtual string title
    {
      get
      {
        var v = this.TryGetValueEx2("title", "");
        return v?.ToString();
      }
      set { this["title"] = value; }
    }

    [IgnoreDataMember]
    public virtual string description
    {
      get
      {
        var v = this.TryGetValueEx2("description", "");
        return v?.ToString();
      }
      set { this["description"] = value; }
    }

    [IgnoreDataMember]
    public virtual string meta_description
    {
      get
      {
        var v = this.TryGetValueEx2("meta_description", "");
        return v?.ToString();
      }
      set { this["meta_description"] = value; }
    }
        
    [IgnoreDataMember]
    public virtual string admin_graphql_api_id
    {
      get
      {
        var v = this.TryGetValueEx2("admin_graphql_api_id", null);
        return v?.ToString();
      }
      set { this["admin_graphql_api_id"] = value; }
    }

    [IgnoreDataMember]
    public virtual string id_string__
    {
      // A null id formats as an empty string, because a null long? gives "" from ToString.
      get { return (this.id).ToString(); }
      set { this.id = value.TryParseInt64OrNullable(); }
    }
    #endregion 
  }
}
