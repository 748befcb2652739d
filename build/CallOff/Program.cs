using System.Globalization;
using BlazorBootstrap;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using Microsoft.JSInterop;
using WebUI;
using WebUI.Auth;
using WebUI.Services;
using WebUI.Services.Interfaces;

var builder = WebAssemblyHostBuilder.CreateDefault(args);
builder.RootComponents.Add<App>("#app");
builder.RootComponents.Add<HeadOutlet>("head::after");

builder.Services.AddBlazorBootstrap();
builder.Services.AddLocalization();

// Every API call goes through the named client "WebApi", which carries the access token to BackendUrl.
builder.Services.AddTransient<CustomAuthorizationMessageHandler>();
builder.Services.AddHttpClient("WebApi", client => client.BaseAddress = new Uri(builder.Configuration["BackendUrl"]!))
    .AddHttpMessageHandler<CustomAuthorizationMessageHandler>();
builder.Services.AddScoped<IStorageClientService, StorageClientService>();
builder.Services.AddScoped<ICalloffClientService, CalloffClientService>();
builder.Services.AddScoped<ISearchClientService, SearchClientService>();

// OpenID Connect sign-in; the account factory turns the token's roles into "appRole" claims.
builder.Services.AddOidcAuthentication<RemoteAuthenticationState, CustomUserAccount>(options =>
{
    builder.Configuration.Bind("Oidc", options.ProviderOptions);
    options.UserOptions.RoleClaim = "appRole";
}).AddAccountClaimsPrincipalFactory<RemoteAuthenticationState, CustomUserAccount, CustomAccountFactory>();

var host = builder.Build();

// The language chosen in CultureSelector is kept in the browser and applied before the app starts.
var js = host.Services.GetRequiredService<IJSRuntime>();
var culture = CultureInfo.GetCultureInfo(await js.InvokeAsync<string?>("blazorCulture.get") ?? "en-US");
CultureInfo.DefaultThreadCurrentCulture = culture;
CultureInfo.DefaultThreadCurrentUICulture = culture;

await host.RunAsync();
