/*
 * Configures an HTTP message handler that attaches access tokens for the listed scope only to
 * requests aimed at the configured BackendUrl.
 */
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Configuration;
using System;
using System.Security.Claims;

namespace WebUI.Auth
{
    public class CustomAuthorizationMessageHandler : AuthorizationMessageHandler
    {
        public CustomAuthorizationMessageHandler(IAccessTokenProvider provider, NavigationManager navigation, IConfiguration configuration) : base(provider, navigation)
        {
            // A missing BackendUrl setting throws during construction, so the handler cannot exist
            // without a backend address.
            ConfigureHandler(authorizedUrls: new[] { configuration["BackendUrl"] ?? throw new ArgumentException("No valid url is provided for backend") },
                scopes: new[] { "api://YOUR_API_CLIENT_ID/.default offline_access" });
        }
    }
}
