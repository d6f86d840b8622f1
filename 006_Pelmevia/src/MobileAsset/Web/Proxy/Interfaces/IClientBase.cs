using System;
using System.Collections.Generic;
using System.Net.Http;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
/// <summary>
/// <remarks>
/// Common functionality inherited by all clients
/// </remarks>
/// </summary>
namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Same contract as the authentication base, plus access to the underlying IPelmeviaHttpClient.
    /// </summary>
    public interface IClientBase : IDisposable
    {
        IPelmeviaHttpClient Client {get;}
        IPelmeviaLogging Log { get; }
        HttpResponseMessage Response { get; }
        string ExtractMessages(List<WtResult> Messages);
    }
}
