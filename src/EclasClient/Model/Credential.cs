/*
 * Pairs a client id and secret and turns them into a NetworkCredential, using ClientId as the user
 * name and ClientSecret as the password.
 */
using System.Net;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json;
using System.Dynamic;

namespace EclasClient.Model
{
    public class CredentialType
    { 
        #region Public Methods 

        public NetworkCredential GetNetworkCredential()
        {
            return new NetworkCredential(ClientId, ClientSecret);
        }

        #endregion

        #region Public Attributes

        public string ClientId { get; set; }

        public string ClientSecret { get; set; }

        #endregion
    }
}
