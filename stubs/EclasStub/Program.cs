// A stand-in for the OAuth token server and the CLAS service, which can't be had here.
// POST /token issues a new random bearer token to the client given by --ClientId and --ClientSecret (HTTP Basic);
// a POST to any other path with a token it issued answers with a CLAS reply computed from the request body.
using System.Collections.Concurrent;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;

var app = WebApplication.CreateBuilder(args).Build();
var clientId = app.Configuration["ClientId"];
var clientSecret = app.Configuration["ClientSecret"];
var tokens = new ConcurrentDictionary<string, bool>();

app.MapPost("/token", async (HttpRequest request) =>
{
    var authorization = request.Headers.Authorization.ToString();
    if (!authorization.StartsWith("Basic "))
        return Results.Unauthorized();
    // OAuth clients form-encode the id and the secret before joining them with ':'.
    var pair = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring("Basic ".Length))).Split(':', 2);
    if (pair.Length != 2 || WebUtility.UrlDecode(pair[0]) != clientId || WebUtility.UrlDecode(pair[1]) != clientSecret)
        return Results.Unauthorized();

    var form = await request.ReadFormAsync();
    var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(32));
    // Tokens stay valid for the whole run, unlike an OAuth server, which stops accepting them
    // after the expires_in it reports.
    tokens[token] = true;
    return Results.Json(new { access_token = token, token_type = "Bearer", expires_in = 3600, scope = form["scope"].ToString() });
});

app.MapPost("/{**path}", async (HttpRequest request) =>
{
    var authorization = request.Headers.Authorization.ToString();
    if (!authorization.StartsWith("Bearer ") || !tokens.ContainsKey(authorization.Substring("Bearer ".Length)))
        return Results.Unauthorized();

    var rawRequest = await new StreamReader(request.Body).ReadToEndAsync();
    var body = JsonNode.Parse(rawRequest);
    var header = body?["header"];
    return Results.Json(new
    {
        requestId = (string)header?["requestId"],
        correlationId = (string)header?["correlationId"],
        rawRequest,
        recordMap = new
        {
            rawStringResponseRecord = new[]
            {
                new { recordName = (string)header?["mfuircommand"], orderSeq = 1, rawString = body?["payload"]?.ToJsonString() }
            }
        }
    });
});

app.Run();
