/*
 * Tests single bits of a WtTokenAccessLevel and carries that level on a token validation response.
 * Each extension casts the value to short and masks one bit: 1 valid, 2 white list, 4 service, 8
 * may impersonate.
 */
namespace Pelmevia.Authentication.Service.Models
{
    /// <summary>
    /// Flag checks for a token access level.
    /// </summary>
    public static class WtTokenAccessLevelExtension
    {
        public static bool IsValid(this WtTokenAccessLevel t)
        {
            // The bits are independent, so a level of 5 is both valid and service, while 2 alone
            // is white-listed but not valid.
            return 1 == (1 & (short)t);
        }

        public static bool IsWhiteList(this WtTokenAccessLevel t)
        {
            return 2 == (2 & (short)t);
        }

        public static bool IsService(this WtTokenAccessLevel t)
        {
            return 4 == (4 & (short)t);
        }

        public static bool MayImpersonate(this WtTokenAccessLevel t)
        {
            return 8 == (8 & (short)t);
        }
    }

    public class ValidateTokenResponseModel : ValidateTokenRequestModel
    {
        public ValidateTokenResponseModel()
        {
            this.TokenAccessLevel = WtTokenAccessLevel.Unknown;
        }

        /// <param name="request">The request whose token values are copied.</param>
        public ValidateTokenResponseModel(ValidateTokenRequestModel request)
        {
            // Copies only the access token, user id, and issue and expiry times; license, client
            // id and the name claims stay null.
            this.AccessToken = request.AccessToken;
            this.UserId = request.UserId;
            this.IssuedUtc = request.IssuedUtc;
            this.ExpiresUtc = request.ExpiresUtc;
            this.TokenAccessLevel = WtTokenAccessLevel.Unknown;
        }

        public WtTokenAccessLevel TokenAccessLevel { get; set; }
    }
}
