/*
 * Renders a localized statistics heading followed by a full-width placeholder span 400 pixels
 * high, shown where statistics content would go.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using WebUI.Locales;

namespace WebUI.Components;

public class StatisticsWidget : ComponentBase
{
    [Inject]
    private IStringLocalizer<Resource> localizer { get; set; }

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "h4");
        // The heading text comes from the Global.Statistics resource key; the cast takes the
        // localized string's value.
        __builder.AddContent(1, (string)localizer["Global.Statistics"]);
        __builder.CloseElement();
        __builder.AddMarkupContent(2, "\n<span class=\"placeholder col-12\" style=\"height:400px\"></span>");
    }
}
