/*
 * An empty class with no members; instances carry no data.
 */
using Kendo.DynamicLinq;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using Pelmevia.Common.Class;
using Pelmevia.Common.ExtensionMethods;

namespace Pelmevia.MobileAsset.DTO.Admin
{
    public class SqlResponseModel
    {
       
    }
}
