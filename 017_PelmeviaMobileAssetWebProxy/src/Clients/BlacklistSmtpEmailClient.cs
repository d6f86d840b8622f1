/*
 * Prepares BlackListSmtpEmailModel values before the generated client methods post them by passing
 * each model's BlackListUtc through the base class In overload. Both overloads change the given
 * objects in place and return what they received, including null.
 */
namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    using System.Collections.Generic;
    using System.Net.Http;
    using Pelmevia.MobileAsset.DTO;
    using Pelmevia.MobileAsset.Model;
    using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
    using Pelmevia.Common.Interface;
    using Pelmevia.Common.Class;
    using Pelmevia.Common.Logging;

    public partial class BlacklistSmtpEmailClient
    {
        protected BlackListSmtpEmailModel In(BlackListSmtpEmailModel dto)
        {
            if (dto != null)
            {
                dto.BlackListUtc = base.In(dto.BlackListUtc);
            }
            return dto;
        }

        protected List<BlackListSmtpEmailModel> In(List<BlackListSmtpEmailModel> list)
        {
            if (list != null)
            {
                // The list returned by ConvertAll is discarded. The conversion still takes effect
                // because In changes each item itself and returns the same reference, so the
                // caller's list ends up holding converted items. A null element passes through
                // unchanged.
                list.ConvertAll(iItem => In(iItem));
            }
            return list;
        }
    }
}
