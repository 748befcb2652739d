using System.ComponentModel;
using System.Reflection;

namespace Application.Constants;

/// <summary>Role names as the sign-in token carries them (in attributes, so const).</summary>
public static class Role
{
    public const string SuperAdmin = "SuperAdmin";
    public const string BidManager = "BidManager";
    public const string UnitManager = "UnitManager";
}

public static class UserRoles
{
    public const string SuperAdmin = Role.SuperAdmin;
    public const string BidManager = Role.BidManager;
    public const string UnitManager = Role.UnitManager;
}

/// <summary>Route segments; callers lower-case them.</summary>
public static class RoutingPaths
{
    public const string Calloff = "Calloff";
    public const string CreateCalloff = "Create-Calloff";
}

/// <summary>
/// Kind of a stored file. The client names one kind by several names: files attached to the
/// call-off (FILE, Attachment) and the CVs offered for it (CV, Cv, ANDERE).
/// </summary>
public enum AttachmentType
{
    Auftragsbestätigung = 0,
    FILE = 1,
    Attachment = FILE,
    CV = 2,
    Cv = CV,
    ANDERE = CV
}

/// <summary>
/// A call-off's life, in order (pages compare with &lt; and &gt;): draft, open (published and
/// approved for offers), in progress, submitted (pending the customer's answer), won or lost.
/// Where a value has several names, the first prints (list keys, badge classes).
/// </summary>
public enum CalloffStatus
{
    DRAFT = 0,
    Draft = DRAFT,
    OPEN = 1,
    Published = OPEN,
    ApprovedByPmo = OPEN,
    INPROGRESS = 2,
    Ongoing = INPROGRESS,
    SUBMITTED = 3,
    Pending = SUBMITTED,
    WON = 4,
    Won = WON,
    Lost = 5
}

/// <summary>Bid stages compared with a call-off's status.</summary>
public static class BidStatus
{
    /// <summary>Up to here the bid may still be amended.</summary>
    public const CalloffStatus AMENDMENTS = CalloffStatus.INPROGRESS;
}

public enum WorkType
{
    [Description("On site")] OnSite,
    [Description("Remote")] Remote,
    [Description("Hybrid")] Hybrid
}

public static class ConstantsExtensions
{
    /// <summary>A call-off is closed once the customer has decided.</summary>
    public static bool IsClosed(this CalloffStatus status) => status is CalloffStatus.Won or CalloffStatus.Lost;

    /// <summary>The [Description] text of an enum value, else its name.</summary>
    public static string GetDescription(this Enum value) =>
        value.GetType().GetField(value.ToString())?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? value.ToString();
}
