/*
 * Declares a response type with no members, so the reply carries no payload data.
 */
using System.ComponentModel.DataAnnotations;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO.Queuing
{
    public class QueuingEmptyResponseModel
    {
    }
}
