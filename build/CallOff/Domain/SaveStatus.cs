namespace Domain.Entities.Shared;

/// <summary>The storage API's answer to an upload, sent on failure too.</summary>
public class SaveStatus
{
    public Status Status { get; set; }
    public string Message { get; set; } = "";
}

public enum Status { Success, Error, Skipped }
