/*
 * Page frame for the app: the navigation bar on top, then the routed page's Body inside an
 * article, followed by a toast area.
 */
using BlazorBootstrap;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using WebUI.Locales;

namespace WebUI.Layout;

public class MainLayout : LayoutComponentBase
{
    [Inject]
    private IStringLocalizer<Resource> localizer { get; set; } = null!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "position-relative d-flex flex-column");
        builder.OpenComponent<NavMenu>(2);
        builder.CloseComponent();
        builder.AddMarkupContent(3, "\n\n    ");
        builder.OpenElement(4, "main");
        builder.OpenElement(5, "article");
        builder.AddAttribute(6, "class", "container-fluid p-4 mb-5");
        builder.AddContent(7, Body);
        builder.AddMarkupContent(8, "\n            ");
        builder.OpenComponent<Toasts>(9);
        builder.AddComponentParameter(10, "class", "p-3");
        builder.AddComponentParameter(11, "AutoHide", true);
        // Toasts hide automatically after 4000 milliseconds and appear in the bottom-right corner.
        builder.AddComponentParameter(12, "Delay", 4000);
        builder.AddComponentParameter(13, "Placement", ToastsPlacement.BottomRight);
        builder.CloseComponent();
        // Closes the article, the main element and the outer div, in reverse order of opening.
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }
}
