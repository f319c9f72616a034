/*
 * Holds a token response read from JSON. The snake_case naming maps each property to a wire name
 * such as access_token, expires_in or token_type.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace EclasClient.Model.AccessToken
{
    [JsonObject(NamingStrategyType = typeof(SnakeCaseNamingStrategy))]
    public class AccessTokenResponseType : JSonBase
    {
        #region Public Attributes

        public string AccessToken { get; set; }

        public int ExpiresIn { get; set; }

        public string Scope { get; set; }

        public string TokenType { get; set; }

        #endregion
    }
}
