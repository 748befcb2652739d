/*
 * Lists competence requirements as table rows showing the competence name, the free text and a
 * trash button, or shows a must-have or nice-to-have empty message when there are none. Removal is
 * delegated: clicking a row's button raises RemoveRequirementCallback with that row's requirement.
 * The list shown changes only when the parent passes an updated Requirements.
 */
using Application.Models.CallOffDto;
using BlazorBootstrap;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using WebUI.Locales;

namespace WebUI.Components;

public class CompetenceManage : ComponentBase
{
    [Inject]
    private IStringLocalizer<Resource> Localizer { get; set; } = null!;

    /// <summary>
    /// Must be set by the parent, because BuildRenderTree reads Count without a null check.
    /// </summary>
    [Parameter]
    public IList<ConsultantRequirementDto> Requirements { get; set; } = null!;

    [Parameter]
    public EventCallback<ConsultantRequirementDto> RemoveRequirementCallback { get; set; }
    /// <summary>
    /// Chooses only the empty-state message; rows render the same way for either kind.
    /// </summary>
    [Parameter] public bool IsMust { get; set; }

    /// <summary>
    /// Awaits the parent's handler, so the click's handling completes only after that handler's
    /// task does.
    /// </summary>
    private async Task OnRemoveRequirement(ConsultantRequirementDto requirement)
    {
        await RemoveRequirementCallback.InvokeAsync(requirement);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (Requirements.Count > 0)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "table-responsive");
            builder.OpenElement(2, "table");
            builder.AddAttribute(3, "class", "table");
            builder.OpenElement(4, "tbody");

            // Each iteration reuses sequence numbers 5 to 22, and the lambda captures that
            // iteration's requirement, so each trash button removes its own entry.
            foreach (var requirement in Requirements)
            {
                builder.OpenElement(5, "tr");
                builder.OpenElement(6, "td");
                builder.AddContent(7, requirement.Competence.Competence);
                builder.CloseElement();
                builder.AddMarkupContent(8, "\n");
                builder.OpenElement(9, "td");
                builder.AddAttribute(10, "class", "text-wrap");
                builder.AddContent(11, requirement.Text);
                builder.CloseElement();
                builder.AddMarkupContent(12, "\n");
                builder.OpenElement(13, "td");
                builder.OpenComponent<Button>(14);
                builder.AddComponentParameter(15, "Color", ButtonColor.None);
                builder.AddComponentParameter(16, "Size", ButtonSize.Small);
                builder.AddComponentParameter(17, "class", "float-end");
                builder.AddComponentParameter(18, "onclick",
                    EventCallback.Factory.Create<MouseEventArgs>(this, () => OnRemoveRequirement(requirement)));
                builder.AddAttribute(19, "ChildContent", (RenderFragment)(buttonBuilder =>
                {
                    buttonBuilder.OpenComponent<Icon>(20);
                    buttonBuilder.AddComponentParameter(21, "Name", IconName.Trash);
                    buttonBuilder.AddComponentParameter(22, "Color", IconColor.Danger);
                    buttonBuilder.CloseComponent();
                }));
                builder.CloseComponent();
                builder.CloseElement();
                builder.CloseElement();
            }

            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            // Returning here keeps the empty-state markup out when rows exist; that branch uses
            // its own sequence numbers, 23 to 27.
            return;
        }

        builder.OpenElement(23, "div");
        builder.AddAttribute(24, "class", "text-muted");
        builder.OpenElement(25, "em");
        if (IsMust)
        {
            builder.AddContent(26, Localizer["CalloffRoleAssigner.NoMustHaveRequirementsSpecified"].Value);
        }
        else
        {
            builder.AddContent(27, Localizer["CalloffRoleAssigner.NoNiceToHaveRequirementsSpecified"].Value);
        }
        builder.CloseElement();
        builder.CloseElement();
    }
}
