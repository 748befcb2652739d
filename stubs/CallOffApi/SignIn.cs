// Stand-in for the sign-in service (an OpenID Connect provider such as Entra ID), which is not rebuilt:
// a form picks a user and roles, and tokens carry the roles and preferred_username claims the client reads.
using System.Collections.Concurrent;
using System.Security.Claims;
using System.Text;
using System.Text.Encodings.Web;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;

namespace CallOffApi;

public static class SignIn
{
    public static readonly string[] Roles = ["SuperAdmin", "BidManager", "UnitManager"];
    public static readonly SymmetricSecurityKey Key = new(Guid.NewGuid().ToByteArray().Concat(Guid.NewGuid().ToByteArray()).ToArray());
    private const string SessionCookie = "signin-user";
    private record User(string Email, string Name, string[] Roles);
    private record Grant(User User, string ClientId, string Nonce, string Scope);
    private static readonly ConcurrentDictionary<string, Grant> codes = new();

    private static string Origin(HttpRequest request) => $"{request.Scheme}://{request.Host}";

    public static void MapSignIn(this WebApplication app)
    {
        // The discovery document names HS256 and gives no jwks_uri, so tokens can be checked only
        // with Key; Entra ID instead signs with RS256 and publishes its signing keys.
        app.MapGet("/.well-known/openid-configuration", (HttpRequest request) => Results.Json(new Dictionary<string, object>
        {
            ["issuer"] = Origin(request),
            ["authorization_endpoint"] = Origin(request) + "/connect/authorize",
            ["token_endpoint"] = Origin(request) + "/connect/token",
            ["userinfo_endpoint"] = Origin(request) + "/connect/userinfo",
            ["end_session_endpoint"] = Origin(request) + "/connect/endsession",
            ["response_types_supported"] = new[] { "code" },
            ["subject_types_supported"] = new[] { "public" },
            ["id_token_signing_alg_values_supported"] = new[] { "HS256" }
        }));

        // Silent requests (prompt=none) answer from the session cookie; others show the sign-in form.
        app.MapGet("/connect/authorize", (HttpRequest request) =>
        {
            var query = request.Query;
            if (query["prompt"] == "none")
            {
                var user = ReadSession(request);
                return user is null
                    ? Results.Redirect(AddQuery(query["redirect_uri"], "error=login_required", query["state"]))
                    : Results.Redirect(IssueCode(user, query));
            }
            var hidden = string.Concat(query.Select(q => $"<input type=\"hidden\" name=\"{Html(q.Key)}\" value=\"{Html(q.Value)}\">"));
            var roles = string.Concat(Roles.Select(r => $"<div class=\"form-check\"><input class=\"form-check-input\" type=\"checkbox\" name=\"role\" value=\"{r}\" id=\"role-{r}\"><label class=\"form-check-label\" for=\"role-{r}\">{r}</label></div>"));
            return Results.Content($"""
                <!DOCTYPE html><html><head><meta charset="utf-8"><title>Sign in</title><link rel="stylesheet" href="/lib/bootstrap/css/bootstrap.min.css"></head>
                <body class="container py-5" style="max-width:28rem"><h1 class="h3 mb-3">Sign in (local stand-in)</h1>
                <form method="post">{hidden}
                <div class="mb-3"><label class="form-label" for="email">E-mail</label><input class="form-control" id="email" name="email" value="anna@example.com" required></div>
                <div class="mb-3"><label class="form-label" for="name">Name</label><input class="form-control" id="name" name="name" value="Anna Andersson" required></div>
                <div class="mb-3">{roles}</div>
                <button class="btn btn-primary" id="signin" type="submit">Sign in</button></form></body></html>
                """, "text/html");
        });

        app.MapPost("/connect/authorize", (HttpRequest request, HttpResponse response) =>
        {
            var form = request.Form;
            var user = new User(form["email"], form["name"], form["role"].ToArray());
            response.Cookies.Append(SessionCookie, $"{user.Email}\n{user.Name}\n{string.Join(",", user.Roles)}".Replace("\n", "|"), new CookieOptions { HttpOnly = true, SameSite = SameSiteMode.Lax });
            return Results.Redirect(IssueCode(user, form));
        }).DisableAntiforgery();

        app.MapPost("/connect/token", (HttpRequest request) =>
        {
            var form = request.Form;
            // Only grant_type and the presence of the code are checked, and a code stays valid
            // until it is redeemed; a real OpenID Connect provider also checks the client, its
            // secret or PKCE verifier and the redirect_uri, and lets codes expire within minutes.
            if (form["grant_type"] != "authorization_code" || !codes.TryRemove(form["code"].ToString(), out var grant))
            {
                return Results.Json(new { error = "invalid_grant" }, statusCode: 400);
            }
            var issuer = Origin(request);
            return Results.Json(new Dictionary<string, object>
            {
                ["id_token"] = Token(grant.User, issuer, grant.ClientId, new() { ["nonce"] = grant.Nonce }),
                ["access_token"] = Token(grant.User, issuer, "api", new() { ["scope"] = grant.Scope }),
                ["token_type"] = "Bearer",
                ["expires_in"] = 3600,
                ["scope"] = grant.Scope
            });
        }).DisableAntiforgery();

        app.MapGet("/connect/userinfo", (ClaimsPrincipal principal) => Results.Json(new Dictionary<string, object>
        {
            ["sub"] = principal.FindFirstValue("sub"),
            ["name"] = principal.FindFirstValue("name"),
            ["preferred_username"] = principal.FindFirstValue("preferred_username"),
            ["roles"] = principal.FindAll("roles").Select(c => c.Value).ToArray()
        })).RequireAuthorization();

        app.MapGet("/connect/endsession", (HttpRequest request, HttpResponse response) =>
        {
            response.Cookies.Delete(SessionCookie);
            var target = request.Query["post_logout_redirect_uri"].ToString();
            // Any post_logout_redirect_uri is followed, whereas a real provider accepts only a
            // registered one.
            return Results.Redirect(string.IsNullOrEmpty(target) ? "/" : AddQuery(target, null, request.Query["state"]));
        });
    }

    private static string IssueCode(User user, IEnumerable<KeyValuePair<string, Microsoft.Extensions.Primitives.StringValues>> parameters)
    {
        var p = parameters.ToDictionary(x => x.Key, x => x.Value.ToString());
        var code = Guid.NewGuid().ToString("N");
        // client_id and redirect_uri are stored as sent, with no list of registered clients,
        // whereas a real provider refuses an unknown client or redirect address.
        codes[code] = new Grant(user, p.GetValueOrDefault("client_id"), p.GetValueOrDefault("nonce"), p.GetValueOrDefault("scope"));
        return AddQuery(p.GetValueOrDefault("redirect_uri"), "code=" + code, p.GetValueOrDefault("state"));
    }

    private static User ReadSession(HttpRequest request)
    {
        var parts = request.Cookies[SessionCookie]?.Split('|');
        return parts?.Length == 3 ? new User(parts[0], parts[1], parts[2].Split(',', StringSplitOptions.RemoveEmptyEntries)) : null;
    }

    private static string Token(User user, string issuer, string audience, Dictionary<string, object> extra)
    {
        var claims = new Dictionary<string, object>(extra)
        {
            ["sub"] = user.Email,
            ["name"] = user.Name,
            ["preferred_username"] = user.Email,
            ["roles"] = user.Roles
        };
        return new JsonWebTokenHandler().CreateToken(new SecurityTokenDescriptor
        {
            Issuer = issuer,
            Audience = audience,
            Claims = claims,
            IssuedAt = DateTime.UtcNow,
            Expires = DateTime.UtcNow.AddHours(1),
            SigningCredentials = new SigningCredentials(Key, SecurityAlgorithms.HmacSha256)
        });
    }

    private static string AddQuery(string uri, string pair, string state)
    {
        var builder = new StringBuilder(uri).Append(uri.Contains('?') ? '&' : '?');
        if (pair != null) builder.Append(pair).Append('&');
        return builder.Append("state=").Append(Uri.EscapeDataString(state ?? "")).ToString();
    }

    private static string Html(string value) => HtmlEncoder.Default.Encode(value ?? "");
}
