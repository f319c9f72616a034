// Gets an access token and sends one CLAS command request with it.
// Run: dotnet run --project examples/EclasExample -- BASEURL CLIENTID CLIENTSECRET TIN
using EclasClient.Model;
using EclasClient.Model.Clas;
using EclasClient.Model.Payload;
using EclasClient.Services;
using EclasClient.Services.Clas;

// Deconstructing the array needs at least four arguments, in the order base URL, client id, client
// secret, TIN; with fewer, indexing throws before any request is made.
var (baseUrl, clientId, clientSecret, tin) = (args[0], args[1], args[2], args[3]);
// The token call and the CLAS call share this one client, so both go to the same base URL.
var httpClient = new HttpClient();

var tokenService = new AccessTokenService(httpClient, new CredentialType { ClientId = clientId, ClientSecret = clientSecret })
{
    BaseUrl = baseUrl,
    Path = "/token"
};
// A client-credentials grant for the "clas" scope; the id and secret travel as Basic credentials
// rather than form fields.
var token = await tokenService.GetAccessTokenAsync(new List<KeyValuePair<string, string>>
{
    new KeyValuePair<string, string>("grant_type", "client_credentials"),
    new KeyValuePair<string, string>("scope", "clas")
});
Console.WriteLine(token);

// BearerToken comes from the token just fetched, so this call must follow the token request; with
// no token, SendAsync throws without sending anything.
var clasService = new ClasService<ScapdImfPayloadType>(httpClient)
{
    BaseUrl = baseUrl,
    Path = "/clas/v1",
    Resource = "/scapd/imf",
    BearerToken = token.AccessToken
};
// The command "IMFOL" appears twice, once in the header as MfuirCommand and once in the payload as
// CommandCode.
var response = await clasService.SendAsync(new ClasRequestType<ScapdImfPayloadType>
{
    HttpHeaders = new HttpHeadersType { { "X-Client-Id", clientId } },
    Header = new ClasHeaderType { MfuirCommand = "IMFOL", RequestId = Guid.NewGuid().ToString(), Tin = tin },
    Payload = new ScapdImfPayloadType { CommandCode = "IMFOL", Tin = tin, TaxPeriod = "202312" }
});
Console.WriteLine(response);
