/*
 * Advanced search request that adds nothing to GridRequestModel and is marked for DataContract
 * serialization.
 */
using System.Runtime.Serialization;
using System.Linq.Expressions;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Common;


namespace Pelmevia.MobileAsset.DTO
{
    [AssetCloudApi]
    [DataContract]
    public class AdvancedSearchParameters : GridRequestModel
    {
    }
}
