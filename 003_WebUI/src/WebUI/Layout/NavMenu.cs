/*
 * Builds the top navigation bar: a brand area with a logo link and a text link, a toggle button,
 * and a collapsible section that holds the start link, the culture selector and the login display.
 * All three links point at the app root and match only the exact root path. On narrow screens
 * Bootstrap's collapse script hides the section until the toggle button is pressed. On large
 * screens the navbar-expand-lg class keeps it open.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.Extensions.Localization;
using WebUI.Locales;

namespace WebUI.Layout;

public class NavMenu : ComponentBase
{
    [Inject]
    private IStringLocalizer<Resource> localizer { get; set; } = null!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "nav");
        builder.AddAttribute(1, "class", "navbar navbar-expand-lg bg-dark");
        builder.AddAttribute(2, "data-bs-theme", "dark");
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "container-fluid px-4 py-1");
        builder.OpenElement(5, "div");
        builder.AddAttribute(6, "class", "d-flex align-content-center");
        builder.OpenComponent<NavLink>(7);
        builder.AddComponentParameter(8, "class", "navbar-brand pr-3");
        // An empty href resolves to the base address. NavLinkMatch.All marks the link active only
        // when the whole URL matches, not for every page below the root.
        builder.AddComponentParameter(9, "href", "");
        builder.AddComponentParameter(10, "Match", NavLinkMatch.All);
        builder.AddAttribute(11, "ChildContent", (RenderFragment)((__builder2) =>
        {
            __builder2.AddMarkupContent(12, "<img src=\"images/Fabrikam_Logo_NEG_2021_RGB.svg\" alt=\"Fabrikam\" width=\"136px\">");
        }
));
        builder.CloseComponent();
        builder.AddMarkupContent(13, "\n            ");
        builder.OpenComponent<NavLink>(14);
        builder.AddComponentParameter(15, "class", "nav-link align-content-center text-light mx-4 fs-4");
        builder.AddComponentParameter(16, "href", "");
        builder.AddComponentParameter(17, "Match", NavLinkMatch.All);
        builder.AddAttribute(18, "ChildContent", (RenderFragment)((__builder2) =>
        {
            __builder2.AddContent(19, "Ella");
        }
));
        builder.CloseComponent();
        builder.CloseElement();
        builder.AddMarkupContent(20, "\n\n        ");
        // The data-bs-target and aria-controls values must match the id set on the collapsible div
        // below, or the button toggles nothing.
        builder.AddMarkupContent(21, "<button class=\"navbar-toggler collapsed\" type=\"button\" data-bs-toggle=\"collapse\" data-bs-target=\"#header-navbar\" aria-controls=\"header-navbar\" aria-expanded=\"false\" aria-label=\"Toggle navigation\"><span class=\"navbar-toggler-icon\"></span></button>\n\n        ");
        builder.OpenElement(22, "div");
        builder.AddAttribute(23, "class", "navbar-collapse collapse mx-3");
        builder.AddAttribute(24, "id", "header-navbar");
        builder.OpenElement(25, "div");
        builder.AddAttribute(26, "class", "navbar-nav me-auto mb-2 mb-lg-0");
        builder.OpenElement(27, "div");
        builder.AddAttribute(28, "class", "nav-item px-2");
        builder.OpenComponent<NavLink>(29);
        builder.AddComponentParameter(30, "class", "nav-link");
        builder.AddComponentParameter(31, "href", "");
        builder.AddComponentParameter(32, "Match", NavLinkMatch.All);
        builder.AddAttribute(33, "ChildContent", (RenderFragment)((__builder2) =>
        {
            __builder2.AddContent(34, localizer["NavMenu.Start"]);
        }
));
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(35, "\n\n            ");
        // Placed inside the collapsible div, so the culture and login controls are hidden along
        // with the links when the menu is collapsed.
        builder.OpenComponent<CultureSelector>(36);
        builder.CloseComponent();
        builder.AddMarkupContent(37, "\n            ");
        builder.OpenComponent<LoginDisplay>(38);
        builder.CloseComponent();
        // Closes, in order, the collapsible div, the container div and the nav.
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }
}
