/*
 * Lists two client application kinds, stored as integers 0 and 1.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Pelmevia.Authentication.Service.Models
{
    public enum ApplicationTypes
    {
        JavaScript = 0,
        NativeConfidential = 1
    };
}
