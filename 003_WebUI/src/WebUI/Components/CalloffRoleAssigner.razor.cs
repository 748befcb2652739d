/*
 * Backs a Blazor card for one call-off role: the user picks a role type, sets a title and collects
 * must-have and nice-to-have consultant requirements. Each time the parent passes parameters, the
 * role and both requirement lists are reloaded from them. Title changes and card removal are
 * reported back through the OnRoleAdded and OnRemove callbacks, and removal first needs a confirm
 * dialog. The parent then calls GetConsultantRequirementsAsync to get every requirement stamped
 * with the chosen role.
 */
using Application.Models.CallOffDto;
using BlazorBootstrap;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using WebUI.Components;
using WebUI.Locales;
using WebUI.Services.Interfaces;

namespace WebUI.Components;

public partial class CalloffRoleAssigner : ComponentBase
{
    [Inject]
    private IStringLocalizer<Resource> Localizer { get; set; } = null!;

    [Inject]
    private ICalloffClientService CalloffService { get; set; } = null!;

    private bool IsRoleEdited;
    private Accordion CompetencesAccordion = null!;
    private ConfirmDialog removeCardDialog = null!;

    [Parameter]
    public EventCallback OnRemove { get; set; }

    [Parameter]
    public EventCallback<RoleTypeDto> OnRoleAdded { get; set; }

    [Parameter]
    public IList<RoleTypeDto> RoleData { get; set; } = [];

    [Parameter]
    public RoleTypeDto? RoleTypeParam { get; set; }

    [Parameter]
    public string RoleTitle { get; set; } = string.Empty;

    [Parameter]
    public IList<ConsultantRequirementDto> MustRequirementsParam { get; set; } = [];

    [Parameter]
    public IList<ConsultantRequirementDto> NiceRequirementsParam { get; set; } = [];

    private RoleTypeDto? RoleType { get; set; }
    private IList<ConsultantRequirementDto> MustRequirements { get; set; } = [];
    private IList<ConsultantRequirementDto> NiceRequirements { get; set; } = [];
    private bool IsEditingRole { get; set; }
    private string NewRoleInput { get; set; } = string.Empty;

    protected override void OnParametersSet()
    {
        // Runs whenever the parent re-renders, so an autocomplete choice is replaced by
        // RoleTypeParam again.
        RoleType = RoleTypeParam;

        // The lists are assigned by reference, so adding and removing below changes the parent's
        // own lists.
        MustRequirements = MustRequirementsParam;
        NiceRequirements = NiceRequirementsParam;

        StateHasChanged();
    }

    private async Task<AutoCompleteDataProviderResult<RoleTypeDto>> RoleDataProvider(AutoCompleteDataProviderRequest<RoleTypeDto> request)
    {
        // Role types are fetched only while the list is empty, so if the service returns nothing,
        // every later request fetches again.
        if (!RoleData.Any())
        {
            var data = await CalloffService.GetRoleTypes();

            // The cast throws InvalidCastException unless the returned sequence implements IList.
            RoleData = (IList<RoleTypeDto>)data;
        }

        IEnumerable<RoleTypeDto> filteredData = RoleData;
        if (!string.IsNullOrWhiteSpace(request.Filter.Value))
        {
            // The match is a case-insensitive substring, so the filter "dev" keeps both
            // "Developer" and "DevOps".
            filteredData = RoleData.Where(c => c.Role.Contains(request.Filter.Value!, StringComparison.OrdinalIgnoreCase));
        }

        return new AutoCompleteDataProviderResult<RoleTypeDto>
        {
            Data = filteredData.ToList(),
            TotalCount = filteredData.Count(),
        };
    }

    private void OnRoleAutoCompleteChanged(RoleTypeDto? role)
    {
        if (role is not null)
        {
            RoleType = role;
        }
        else
        {
            RoleType = null;
        }

        StateHasChanged();
    }

    private void AddRoleTitle()
    {
        // Blank input is ignored, so the card stays in edit mode.
        if (!string.IsNullOrWhiteSpace(NewRoleInput))
        {
            RoleTitle = NewRoleInput;

            NewRoleInput = string.Empty;
            IsEditingRole = false;
            IsRoleEdited = false;

            // The parent gets the selected RoleType, which may be null, and not the title text.
            // The call is not awaited.
            OnRoleAdded.InvokeAsync(RoleType);
        }
    }

    private void CancelRoleTitle()
    {
        IsEditingRole = false;

        IsRoleEdited = true;

        // Cancelling while the card still has no title removes it, so no card is left without a
        // title.
        if (string.IsNullOrWhiteSpace(RoleTitle))
        {
            OnRemove.InvokeAsync();
        }
    }

    private void EditRoleTitle()
    {
        IsEditingRole = true;
        IsRoleEdited = true;
        NewRoleInput = RoleTitle;

        StateHasChanged();
    }

    private async Task ShowConfirmationAsync()
    {
        var options = new ConfirmDialogOptions()
        {
            IsVerticallyCentered = true,
            YesButtonText = Localizer["Role.Delete.Confirm.Yes"],
            NoButtonText = Localizer["Role.Delete.Confirm.No"]
        };

        // Returns true only when the user presses the yes button.
        var confirmation = await removeCardDialog.ShowAsync(
            title: Localizer["Role.Delete.Confirm.Title"],
            message1: Localizer["Role.Delete.Confirm.Message1"],
            message2: Localizer["Role.Delete.Confirm.Message2"],
            options);

        if (confirmation)
        {
            RemoveCard();
        }
    }

    private void RemoveCard()
    {
        RoleTitle = string.Empty;
        NewRoleInput = string.Empty;
        IsEditingRole = true;

        // The local fields are cleared first, so the card shows an empty editor if the parent
        // keeps it.
        OnRemove.InvokeAsync();
    }

    private void RemoveRequirement(ConsultantRequirementDto requirement, bool isMust)
    {
        if (isMust)
        {
            MustRequirements.Remove(requirement);
        }
        else
        {
            NiceRequirements.Remove(requirement);
        }

        StateHasChanged();
    }

    private async Task HandleAddMustRequirementAsync((CompetenceTypeDto Competence, string Text) requirement)
    {
        var consultantRequirements = new ConsultantRequirementDto
        {
            Competence = requirement.Competence,
            Text = requirement.Text,
            Mandatory = true
        };
        MustRequirements.Add(consultantRequirements);

        // Expands the first accordion item, where the newly added must-have requirement can be
        // seen.
        await CompetencesAccordion.ShowFirstAccordionItemAsync();

        StateHasChanged();
    }

    private async Task HandleAddNiceRequirementAsync((CompetenceTypeDto Competence, string Text) requirement)
    {
        var consultantRequirements = new ConsultantRequirementDto
        {
            Competence = requirement.Competence,
            Text = requirement.Text,
            Mandatory = false
        };
        NiceRequirements.Add(consultantRequirements);

        // Expands the last accordion item for the newly added nice-to-have requirement.
        await CompetencesAccordion.ShowLastAccordionItemAsync();

        StateHasChanged();
    }

    public List<ConsultantRequirementDto> GetConsultantRequirementsAsync()
    {
        // Collects the result as a set, so an item added twice appears once, according to the
        // DTO's equality.
        var requirements = new HashSet<ConsultantRequirementDto>();

        if (MustRequirements.Count > 0)
        {
            foreach (var item in MustRequirements)
            {
                // This changes each requirement object itself, which the parent's list also holds.
                item.Role = RoleType;

                requirements.Add(item);
            }
        }
        else
        {
            // With no must-haves, a requirement holding only the role keeps the role in the
            // result. For example, zero must-haves, two nice-to-haves and a selected role give
            // three entries.
            if (RoleType is not null)
            {
                requirements.Add(new() { Role = RoleType });
            }
        }

        foreach (var item in NiceRequirements)
        {
            item.Role = RoleType;

            requirements.Add(item);
        }

        return requirements.ToList();
    }
}
