/*
 * Renders a dropdown of the two supported cultures, with a flag label for the current one, and
 * switches the app's culture when an item is clicked. The current culture is read once at
 * initialization. A click passes the chosen culture's name to a JavaScript function and then
 * forces a full page reload, so the new culture only takes effect after the app starts again.
 */
using BlazorBootstrap;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System.Globalization;
using System.Threading.Tasks;

namespace WebUI.Layout;

public class CultureSelector : ComponentBase
{
    [Inject] private IJSRuntime JS { get; set; } = null!;
    [Inject] private NavigationManager Navigation { get; set; } = null!;

    /// <summary>
    /// The order here is the order of the menu items; each entry also supplies its item's flag
    /// class suffix and display name.
    /// </summary>
    private CultureInfo[] supportedCultures = new[]
    {
        new CultureInfo("en-US"),
        new CultureInfo("sv-SE")
    };

    private CultureInfo? selectedCulture;

    protected override void OnInitialized()
    {
        selectedCulture = CultureInfo.CurrentCulture;
    }

    private async Task ApplySelectedCultureAsync(CultureInfo info)
    {
        if (CultureInfo.CurrentCulture != info)
        {
            // The JS call is awaited before navigating, so the forced reload does not start until
            // the script has returned.
            await JS.InvokeVoidAsync("blazorCulture.set", info.Name);
            Navigation.NavigateTo(Navigation.Uri, forceLoad: true);
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Dropdown>(0);
        builder.AddComponentParameter(1, "class", "m-1");
        builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) =>
        {
            __builder2.OpenComponent<DropdownToggleButton>(3);
            __builder2.AddComponentParameter(4, "class", "btn-dark");
            __builder2.AddAttribute(5, "ChildContent", (RenderFragment)((__builder3) =>
{
    __builder3.OpenElement(6, "label");
    // CultureInfo converts to its name, so for sv-SE this yields the class "flag sv-SE".
    __builder3.AddAttribute(7, "class", "flag " + selectedCulture);
    __builder3.CloseElement();
}
));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(8, "\n    ");
            __builder2.OpenComponent<DropdownMenu>(9);
            __builder2.AddComponentParameter(10, "Position", DropdownMenuPosition.End);
            __builder2.AddAttribute(11, "ChildContent", (RenderFragment)((__builder3) =>
{
    foreach (var culture in supportedCultures)
    {
        __builder3.OpenComponent<DropdownItem>(12);
        // Each loop pass has its own culture variable, so every item's click handler applies the
        // culture that item was rendered for.
        __builder3.AddComponentParameter(13, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => ApplySelectedCultureAsync(culture)));
        __builder3.AddAttribute(14, "ChildContent", (RenderFragment)((__builder4) =>
        {
            __builder4.OpenElement(15, "span");
            __builder4.AddAttribute(16, "class", "flag " + culture);
            __builder4.CloseElement();
            __builder4.AddMarkupContent(17, "\n                ");
            __builder4.AddContent(18, culture.DisplayName);
        }
));
        __builder3.CloseComponent();
    }
}
));
            __builder2.CloseComponent();
        }
));
        builder.CloseComponent();
    }
}
