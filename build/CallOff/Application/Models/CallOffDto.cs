using Application.Constants;

namespace Application.Models.CallOffDto;

public class CalloffDto
{
    public Guid Id { get; set; }
    public string Reference { get; set; }
    public string LimeCompanyName { get; set; }
    /// <summary>The agreement's description lines, joined by '|'.</summary>
    public string LimeAgreementDescription { get; set; }
    public string Location { get; set; }
    public string Notes { get; set; }
    public string Penalty { get; set; }
    public string Restrictions { get; set; }
    public string LinkToCallOff { get; set; }
    public CalloffStatus Status { get; set; }
    public bool IsPublish { get; set; }
    public bool HasPenalty { get; set; }
    public bool SingleCvSubmit { get; set; }
    /// <summary>-1 means none chosen.</summary>
    public int LimeCompanyId { get; set; } = -1;
    public int LimeAgreementId { get; set; } = -1;
    public WorkType? WorkType { get; set; }
    public int? OccupancyRate { get; set; }
    public int? NumberOfConsultants { get; set; }
    public decimal? MaxPrice { get; set; }
    /// <summary>DeadlineDate plus DeadlineTime, as the back end stores it.</summary>
    public DateTime? Deadline { get; set; }
    public DateTime? DeadlineDate { get; set; }
    public TimeOnly? DeadlineTime { get; set; }
    public DateTime? StartDate { get; set; }
    public DateTime? EndDate { get; set; }
    public List<ConsultantRequirementDto> ConsultantRequirements { get; set; } = new();
    public List<CalloffAttachmentDto> Attachments { get; set; } = new();
    public List<CalloffFileContributionDto> AttachmentContributions { get; set; } = new();
    public List<CalloffFileContributionDto> CvContributions { get; set; } = new();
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
