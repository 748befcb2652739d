/*
 * Routes every /authentication/{action} URL, such as /authentication/login or
 * /authentication/logout, to RemoteAuthenticatorView. The action segment is passed on so that view
 * runs the matching step.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;

namespace WebUI.Pages;

[Route("/authentication/{action}")]
public class Authentication : ComponentBase
{
    [Parameter] public string? Action { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<RemoteAuthenticatorView>(0);
        builder.AddComponentParameter(1, "Action", Action);
        builder.CloseComponent();
    }
}
