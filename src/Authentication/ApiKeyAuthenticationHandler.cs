/*
 * Authenticates requests for the ApiKey scheme by comparing the X-API-Key header with the key held
 * in the options. A missing header or an empty configured key gives no result rather than a
 * failure, so the request stays anonymous and a policy that requires an authenticated user refuses
 * it. A matching key becomes a principal for the scheme with no claims.
 */
using System.Security.Claims;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.Options;

namespace Carpet_API.Authentication
{
    public class ApiKeyAuthenticationOptions : AuthenticationSchemeOptions
    {
        /// <summary>
        /// The customer's API key; an empty key lets no caller in.
        /// </summary>
        public string ApiKey { get; set; } = string.Empty;
    }

    /// <summary>
    /// Authenticates a caller whose X-API-Key header equals the key in the options.
    /// </summary>
    public class ApiKeyAuthenticationHandler : AuthenticationHandler<ApiKeyAuthenticationOptions>
    {
        public const string HeaderName = "X-API-Key";

        public ApiKeyAuthenticationHandler(IOptionsMonitor<ApiKeyAuthenticationOptions> options, ILoggerFactory logger, UrlEncoder encoder)
            : base(options, logger, encoder)
        {
        }

        protected override Task<AuthenticateResult> HandleAuthenticateAsync()
        {
            string? key = Request.Headers[HeaderName];
            if (string.IsNullOrEmpty(key) || string.IsNullOrEmpty(Options.ApiKey))
            {
                return Task.FromResult(AuthenticateResult.NoResult());
            }

            if (key != Options.ApiKey)
            {
                return Task.FromResult(AuthenticateResult.Fail("Invalid API key."));
            }

            // Giving the scheme name as the authentication type is what makes IsAuthenticated
            // true, even though the identity carries no claims.
            var identity = new ClaimsIdentity(Scheme.Name);
            var ticket = new AuthenticationTicket(new ClaimsPrincipal(identity), Scheme.Name);
            return Task.FromResult(AuthenticateResult.Success(ticket));
        }
    }
}
