/*
 * Account model that adds a Roles array read from the "roles" JSON property; it stays empty when
 * that property is absent.
 */
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;
using System.Text.Json.Serialization;

namespace WebUI.Auth
{
    public class CustomUserAccount : RemoteUserAccount
    {
        [JsonPropertyName("roles")]
        public string[] Roles { get; set; } = Array.Empty<string>();
    }
}
