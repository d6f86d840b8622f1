using System;

namespace Pelmevia.MobileAsset.DTO.IC
{
    /// <summary>Request of the item list query.</summary>
    [Serializable]
    public class ItemQueryListRequestModel
    {
    }

    /// <summary>One row of the item list query.</summary>
    [Serializable]
    public class ItemQueryListResponseModel
    {
    }

    /// <summary>An item query by string (e.g. its containers and locations).</summary>
    [Serializable]
    public class ItemQueryStringRequestModel
    {
    }

    /// <summary>One item of an item list.</summary>
    [Serializable]
    public class ItemListModel
    {
    }

    /// <summary>One item of an item lookup.</summary>
    [Serializable]
    public class ItemLookupModel
    {
    }

    /// <summary>One price level of an item's price-level list.</summary>
    [Serializable]
    public class ItemPriceLevelListModel
    {
    }

    /// <summary>A container of an item and its location.</summary>
    [Serializable]
    public class ItemContainerLocationResponseModel
    {
    }

    /// <summary>One price level of a customer's price-level list.</summary>
    [Serializable]
    public class CustomerPriceLevelListModel
    {
    }
}
