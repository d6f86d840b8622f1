/*
 * Login methods; PelmeviaCloud is 0, the default for an unset field.
 */
using System;

namespace Pelmevia.Common.Interface
{
    [Serializable]
    public enum WtLoginOptions
    {
        PelmeviaCloud = 0,
        Federated = 1,
        SAML = 2

    }
}
