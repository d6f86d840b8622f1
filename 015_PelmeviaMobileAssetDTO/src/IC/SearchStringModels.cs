using System;

namespace Pelmevia.MobileAsset.DTO.IC
{
    /// <summary>Base of the search-string requests.</summary>
    [Serializable]
    public class SearchStringBaseModel
    {
    }

    /// <summary>A search by one string (e.g. an exact funding name).</summary>
    [Serializable]
    public class SearchStringClass
    {
    }

    /// <summary>A search string with a list of working ids given as comma-separated values.</summary>
    [Serializable]
    public class SearchStringWorkingIdCsvListModel
    {
    }

    /// <summary>A check-out scan search limited to the working sites given as comma-separated ids.</summary>
    [Serializable]
    public class CheckOutSearchStringWorkingIdCsvListModel
    {
    }

    /// <summary>A location search limited to the working sites given as comma-separated ids.</summary>
    [Serializable]
    public class LocationSearchStringWorkingIdCsvListModel
    {
    }
}
