/*
 * Shows a localized communications heading above a full-width, 200-pixel-high placeholder block;
 * it takes no parameters and holds no state.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using WebUI.Locales;

namespace WebUI.Components;

public class CommunicationWidget : ComponentBase
{
    [Inject] private IStringLocalizer<Resource> localizer { get; set; } = null!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "h4");
        builder.AddContent(1, localizer["Global.Communications"].Value);
        builder.CloseElement();
        // The placeholder is static markup emitted as a raw string.
        builder.AddMarkupContent(2, "\n<span class=\"placeholder col-12\" style=\"height:200px\"></span>");
    }
}
