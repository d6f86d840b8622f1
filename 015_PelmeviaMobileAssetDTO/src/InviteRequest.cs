/*
 * Marked serializable; carries an integer id array together with a token string.
 */
using System;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    public class InviteRequest
    {
        public int[] Ids { get; set; }
        public string Token { get; set; }
    }
}
