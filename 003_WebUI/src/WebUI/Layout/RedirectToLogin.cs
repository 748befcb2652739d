/*
 * Renders nothing and, as soon as it is initialized, sends the user to the login path through the
 * authentication navigation helper.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;

namespace WebUI.Layout;

public class RedirectToLogin : ComponentBase
{
    [Inject] private NavigationManager Navigation { get; set; } = null!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
    }

    protected override void OnInitialized()
    {
        Navigation.NavigateToLogin("authentication/login");
    }
}
