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
namespace Pelmevia.Authentication.Proxy.Interfaces
{
    /// <summary>
    /// Extends IDisposable, so every client built on this base should be disposed after use.
    /// </summary>
    public interface IClientBase : IDisposable
    {
        IPelmeviaLogging Log { get; }
        /// <summary>
        /// Holds an HttpResponseMessage, so the last reply can be checked after a typed call
        /// returns.
        /// </summary>
        HttpResponseMessage Response { get; }
        string ExtractMessages(List<WtResult> Messages);

    }
}
