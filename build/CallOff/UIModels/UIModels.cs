using Application.Models.CallOffDto;
using Microsoft.AspNetCore.Components.Forms;
using WebUI.Components;

namespace WebUI.UIModels;

/// <summary>One role on the create/edit page with the requirements entered for it.</summary>
public class RoleCard
{
    public Guid CardId { get; set; }
    public string Title { get; set; } = "";
    public CalloffRoleAssigner? AssignerRef { get; set; }
    public RoleTypeDto? RoleType { get; set; }
    public List<ConsultantRequirementDto> MustRequirements { get; set; } = new();
    public List<ConsultantRequirementDto> NiceRequirements { get; set; } = new();
}

/// <summary>A unit manager's offer: notes, the CVs sent before and the CVs picked now.</summary>
public class OfferedCandiatesInfo
{
    public string Text { get; set; }
    public List<CalloffAttachmentDto> ExistingFiles { get; set; } = new();
    public List<IBrowserFile> AttachedCvs { get; set; } = new();
}
