using System;

namespace Pelmevia.MobileAsset.DTO.IC
{
    /// <summary>Request for generated serial numbers of an item.</summary>
    [Serializable]
    public class ItemSerialNumberModel
    {
        public DateTime? DateCode { get; set; }
    }

    /// <summary>Request for generated license plate numbers of an item.</summary>
    [Serializable]
    public class ItemLicensePlateNumberModel
    {
    }

    /// <summary>A container (2024) license plate number generator template, to save or to generate from.</summary>
    [Serializable]
    public class Container20ItemLicensePlateNumberGeneratorRequestModel
    {
    }
}
