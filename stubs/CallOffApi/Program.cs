// Stand-in for the call-off back end, which is not in the repository: keeps call-offs and their files in
// memory, pages and sorts them, answers the company, agreement, role and competence look-ups from
// data.json, signs users in (SignIn.cs) and serves the call-off client, all on one local origin.
using System.Collections.Concurrent;
using System.Security.Claims;
using System.Text.Json;
using Application.Constants;
using Application.Models;
using Application.Models.AgreementDto;
using Application.Models.CallOffDto;
using Application.Models.CompanyDTO;
using BlazorBootstrap;
using CallOffApi;
using Domain.Entities.Shared;
using Microsoft.IdentityModel.Tokens;

var builder = WebApplication.CreateBuilder(args);
builder.WebHost.UseStaticWebAssets();
builder.Services.AddAuthorization();
builder.Services.AddAuthentication().AddJwtBearer(options =>
{
    options.MapInboundClaims = false;
    options.TokenValidationParameters = new TokenValidationParameters
    {
        IssuerSigningKey = SignIn.Key,
        ValidateIssuer = false,
        ValidateAudience = false,
        NameClaimType = "preferred_username"
    };
});
var app = builder.Build();
var data = JsonSerializer.Deserialize<ReferenceData>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json")));
var calloffs = new ConcurrentDictionary<Guid, CalloffDto>();
var files = new ConcurrentDictionary<(Guid, AttachmentType, string), byte[]>();

// The client reads its back end and sign-in addresses from here: this server's own origin.
app.Use(async (context, next) =>
{
    if (context.Request.Path != "/appsettings.json")
    {
        await next();
        return;
    }
    var origin = $"{context.Request.Scheme}://{context.Request.Host}/";
    await context.Response.WriteAsJsonAsync(new
    {
        BackendUrl = origin + "api/",
        Oidc = new { Authority = origin, ClientId = "calloff-client", ResponseType = "code" }
    });
});

app.UseAuthentication();
app.UseAuthorization();
app.MapStaticAssets();
app.MapSignIn();

var api = app.MapGroup("/api").RequireAuthorization();

api.MapPost("/calloff/paged", (ClientPagingRequest request) =>
{
    IEnumerable<CalloffDto> rows = calloffs.Values.OrderBy(c => c.Reference);
    if (!string.IsNullOrEmpty(request.SortString) && request.SortDirection != SortDirection.None)
    {
        Func<CalloffDto, object> key = request.SortString switch
        {
            "ConsultantRequirements.First()" => c => c.ConsultantRequirements.FirstOrDefault()?.Role?.Role,
            _ => c => typeof(CalloffDto).GetProperty(request.SortString)?.GetValue(c)
        };
        rows = request.SortDirection == SortDirection.Ascending ? rows.OrderBy(key) : rows.OrderByDescending(key);
    }
    var all = rows.ToList();
    var page = request.PageSize > 0 ? all.Skip((Math.Max(request.PageNumber, 1) - 1) * request.PageSize).Take(request.PageSize) : all;
    return new ClientPagingResponse<CalloffDto> { Data = page.ToList(), TotalCount = all.Count };
});

api.MapGet("/calloff/{id:guid}", (Guid id) => calloffs.TryGetValue(id, out var calloff) ? Results.Ok(calloff) : Results.NotFound());

api.MapPost("/calloff", (CalloffDto calloff) =>
{
    calloff.Id = Guid.NewGuid();
    calloffs[calloff.Id] = Complete(calloff);
    return calloff.Id;
});

api.MapPut("/calloff", (CalloffDto calloff) =>
{
    if (!calloffs.ContainsKey(calloff.Id)) return Results.NotFound();
    calloffs[calloff.Id] = Complete(calloff);
    return Results.Ok(calloff.Id);
});

api.MapGet("/calloff/role-types", () => data.RoleTypes);
api.MapGet("/calloff/competence-types", () => data.CompetenceTypes);
api.MapGet("/search/companies", (string query) =>
    data.Companies.Where(c => c.CompanyName.Contains(query ?? "", StringComparison.OrdinalIgnoreCase)));
api.MapGet("/search/agreements", (int companyLimeId) =>
    data.Agreements.Where(a => a.CompanyId == companyLimeId).Select(a => new SelectAgreementOptionDto { Id = a.Id, ServiceArea = a.ServiceArea }));

// Each sender's files are kept as one contribution per call-off and kind; a later upload adds to it.
api.MapPost("/storage/store-attachments", async (Guid calloffId, AttachmentType attachmentType, HttpRequest request, ClaimsPrincipal user) =>
{
    var form = await request.ReadFormAsync();
    if (!calloffs.TryGetValue(calloffId, out var calloff))
        return Results.Json(new SaveStatus { Status = Status.Error, Message = "No such call-off." }, statusCode: 404);
    if (form.Files.Count == 0)
        return Results.Json(new SaveStatus { Status = Status.Skipped, Message = "No files were sent." }, statusCode: 400);
    var list = attachmentType == AttachmentType.CV ? calloff.CvContributions : calloff.AttachmentContributions;
    var email = user.FindFirstValue("preferred_username");
    var contribution = list.FirstOrDefault(c => c.AuthorEmail == email);
    if (contribution is null)
    {
        contribution = new CalloffFileContributionDto { AuthorEmail = email, AuthorName = user.FindFirstValue("name") };
        list.Add(contribution);
    }
    if (form.ContainsKey("notes")) contribution.Notes = form["notes"];
    foreach (var file in form.Files)
    {
        using var stream = new MemoryStream();
        await file.CopyToAsync(stream);
        files[(calloffId, attachmentType, file.FileName)] = stream.ToArray();
        if (!contribution.Files.Any(f => f.FileName == file.FileName))
        {
            contribution.Files.Add(new CalloffAttachmentDto { FileName = file.FileName, Type = attachmentType });
            if (attachmentType == AttachmentType.FILE) calloff.Attachments.Add(new CalloffAttachmentDto { FileName = file.FileName, Type = attachmentType });
        }
    }
    return Results.Json(new SaveStatus { Status = Status.Success, Message = $"{form.Files.Count} file(s) stored." });
});

api.MapGet("/storage/get-attachment", (string fileName, Guid calloffId, AttachmentType attachmentType) =>
    files.TryGetValue((calloffId, attachmentType, fileName), out var bytes) ? Results.Bytes(bytes, "application/octet-stream", fileName) : Results.NotFound());

api.MapDelete("/storage/delete-attachment", (string fileName, Guid calloffId, AttachmentType attachmentType) =>
{
    if (!files.TryRemove((calloffId, attachmentType, fileName), out _)) return Results.NotFound();
    if (calloffs.TryGetValue(calloffId, out var calloff))
    {
        calloff.Attachments.RemoveAll(f => f.FileName == fileName && f.Type == attachmentType);
        foreach (var contribution in calloff.AttachmentContributions.Concat(calloff.CvContributions))
            contribution.Files = contribution.Files.Where(f => !(f.FileName == fileName && f.Type == attachmentType)).ToList();
    }
    return Results.Ok();
});

app.MapFallbackToFile("index.html");
app.Run();

// The deadline is the chosen date at the chosen time; the agreement's description comes from its record.
CalloffDto Complete(CalloffDto calloff)
{
    calloff.Deadline = calloff.DeadlineDate?.Date + (calloff.DeadlineTime?.ToTimeSpan() ?? TimeSpan.Zero);
    calloff.LimeAgreementDescription = data.Agreements.FirstOrDefault(a => a.Id == calloff.LimeAgreementId)?.Description;
    return calloff;
}

record Agreement(int Id, int CompanyId, string ServiceArea, string Description);
record ReferenceData(List<SelectCompanyOptionDto> Companies, List<Agreement> Agreements, List<RoleTypeDto> RoleTypes, List<CompetenceTypeDto> CompetenceTypes);
