/*
 * Carries a call-off between the pages and the back end and states its validation rules. Reference
 * is always required. Fields marked RequiredToPublish are checked only once IsPublish is set, so a
 * draft can be saved half-filled. Range checks pass a null value, which leaves missing numbers to
 * the publish rule alone.
 */
using System.Collections;
using System.ComponentModel.DataAnnotations;
using Application.Constants;

namespace Application.Models.CallOffDto;

public class CalloffDto
{
    public Guid Id { get; set; }
    [Required]
    public string Reference { get; set; }
    /// <summary>
    /// A string also fails when empty or only whitespace, since RequiredAttribute rejects those by
    /// default.
    /// </summary>
    [RequiredToPublish]
    public string LimeCompanyName { get; set; }
    /// <summary>The agreement's description lines, joined by '|'.</summary>
    public string LimeAgreementDescription { get; set; }
    [RequiredToPublish]
    public string Location { get; set; }
    public string Notes { get; set; }
    /// <summary>
    /// Checked only when both IsPublish and HasPenalty are true.
    /// </summary>
    [RequiredToPublish(WithPenalty = true)]
    public string Penalty { get; set; }
    public string Restrictions { get; set; }
    public string LinkToCallOff { get; set; }
    public CalloffStatus Status { get; set; }
    /// <summary>
    /// Turns on every RequiredToPublish check on this object.
    /// </summary>
    public bool IsPublish { get; set; }
    public bool HasPenalty { get; set; }
    public bool SingleCvSubmit { get; set; }
    /// <summary>-1 means none chosen.</summary>
    public int LimeCompanyId { get; set; } = -1;
    [RequiredToPublish]
    public int LimeAgreementId { get; set; } = -1;
    [RequiredToPublish]
    public WorkType? WorkType { get; set; }
    /// <summary>
    /// Range lets null through, so a draft may leave this empty, while a published call-off needs a
    /// value from 1 to 100.
    /// </summary>
    [RequiredToPublish, Range(1, 100)]
    public int? OccupancyRate { get; set; }
    [Range(1, int.MaxValue)]
    public int? NumberOfConsultants { get; set; }
    [Range(0, double.MaxValue, ErrorMessage = "The field {0} must not be negative.")]
    public decimal? MaxPrice { get; set; }
    /// <summary>DeadlineDate plus DeadlineTime, as the back end stores it.</summary>
    public DateTime? Deadline { get; set; }
    [RequiredToPublish]
    public DateTime? DeadlineDate { get; set; }
    [RequiredToPublish]
    public TimeOnly? DeadlineTime { get; set; }
    [RequiredToPublish]
    public DateTime? StartDate { get; set; }
    [RequiredToPublish]
    public DateTime? EndDate { get; set; }
    [RequiredToPublish]
    public List<ConsultantRequirementDto> ConsultantRequirements { get; set; } = new();
    public List<CalloffAttachmentDto> Attachments { get; set; } = new();
    public List<CalloffFileContributionDto> AttachmentContributions { get; set; } = new();
    public List<CalloffFileContributionDto> CvContributions { get; set; } = new();
}

/// <summary>
/// Required when the call-off is published; a draft may be saved unfinished. -1 (none chosen) and an empty list
/// count as missing. WithPenalty: only when HasPenalty is on.
/// </summary>
public class RequiredToPublishAttribute : RequiredAttribute
{
    public bool WithPenalty { get; set; }

    /// <summary>
    /// Validates only when the object being checked is a published CalloffDto and the penalty
    /// condition holds; otherwise it returns success. The sentinel -1 and an empty collection
    /// become null before the base check, so both fail as missing. For example, a published
    /// call-off with LimeAgreementId -1 fails, and the same call-off as a draft passes.
    /// </summary>
    protected override ValidationResult? IsValid(object? value, ValidationContext validationContext) =>
        validationContext.ObjectInstance is CalloffDto { IsPublish: true } calloff && (calloff.HasPenalty || !WithPenalty)
            ? base.IsValid(value is -1 or ICollection { Count: 0 } ? null : value, validationContext)
            : ValidationResult.Success;
}

public class ConsultantRequirementDto
{
    public RoleTypeDto? Role { get; set; }
    public CompetenceTypeDto Competence { get; set; }
    public string Text { get; set; }
    public bool Mandatory { get; set; }
    public int? Experience { get; set; }
}

/// <summary>A record, so requirements loaded for the same role group together.</summary>
public record RoleTypeDto
{
    public Guid Id { get; set; }
    public string Role { get; set; }
}

public class CompetenceTypeDto
{
    public string Competence { get; set; }
}

public class CalloffAttachmentDto
{
    public string FileName { get; set; }
    public AttachmentType Type { get; set; }
}

/// <summary>One upload: who sent which files, with their notes.</summary>
public class CalloffFileContributionDto
{
    public string AuthorEmail { get; set; }
    public string AuthorName { get; set; }
    public string Notes { get; set; }
    public ICollection<CalloffAttachmentDto> Files { get; set; } = new List<CalloffAttachmentDto>();
}
