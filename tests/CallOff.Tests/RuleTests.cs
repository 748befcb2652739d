/*
 * Checks component rules with bUnit, without a server. Each test renders a WebUI component against
 * services that return empty results, then reads its markup, button texts or toasts. The
 * constructor registers these services on the test's own context and routes every ToastService
 * notification into the toasts list. Buttons renders CalloffDetails in a separate context for each
 * status and role pair. The storage test drives the real StorageClientService over an HttpClient
 * whose handler records the request instead of sending it.
 */
using System.Net;
using Application.Constants;
using Application.Models;
using Application.Models.AgreementDto;
using Application.Models.CallOffDto;
using Application.Models.CompanyDTO;
using BlazorBootstrap;
using Bunit;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.Extensions.DependencyInjection;
using WebUI.Components;
using WebUI.Pages;
using WebUI.Services;
using WebUI.Services.Interfaces;
using Xunit;

namespace CallOff.Tests;

/// <summary>The rules the jobs rest on: status order and the buttons each status and role gets, file limits.</summary>
public class RuleTests : BunitContext
{
    /// <summary>
    /// Tests read toasts[^1], the latest notification.
    /// </summary>
    private readonly List<ToastMessage> toasts = [];

    public RuleTests() => Configure(this, toasts);

    private static void Configure(BunitContext context, List<ToastMessage> toasts)
    {
        // Loose mode returns default values for JS calls that were not set up, instead of
        // throwing.
        context.JSInterop.Mode = JSRuntimeMode.Loose;
        context.Services.AddLocalization();
        var toastService = new ToastService();
        // Every notification is appended, so the list keeps all toasts raised during the test in
        // order.
        toastService.OnNotify += toasts.Add;
        context.Services.AddSingleton(toastService);
        // These services return empty data or do nothing, so components render and act without
        // network calls.
        context.Services.AddSingleton<IStorageClientService>(new NoStorage());
        context.Services.AddSingleton<ICalloffClientService>(new NoCalloffs());
        context.Services.AddSingleton<ISearchClientService>(new NoSearch());
    }

    /// <summary>
    /// A new context per call keeps each status and role pair's authorization separate from the
    /// test's own context. Toasts go into a discarded list. Returns the trimmed texts of the
    /// buttons under .text-end, in markup order.
    /// </summary>
    private static List<string> Buttons(CalloffStatus status, params string[] roles)
    {
        using var context = new BunitContext();
        Configure(context, []);
        var auth = context.AddAuthorization();
        auth.SetAuthorized("user");
        auth.SetRoles(roles);
        var cut = context.Render<CalloffDetails>(p => p.Add(c => c.CalloffInfo, new CalloffDto { Reference = "R", Status = status }));
        return cut.FindAll(".text-end button").Select(b => b.TextContent.Trim()).ToList();
    }

    [Fact]
    public void Details_ManagersEditBeforeSubmitAndDecideWhenSubmitted_UnitManagersOfferWhileOpenOrInProgress()
    {
        // A BidManager on INPROGRESS gets only Edit, and a SuperAdmin on SUBMITTED gets Won and
        // Lost.
        Assert.Equal(["Edit"], Buttons(CalloffStatus.INPROGRESS, Role.BidManager));
        Assert.Equal(["Save as Won", "Save as Lost"], Buttons(CalloffStatus.SUBMITTED, Role.SuperAdmin));
        Assert.Empty(Buttons(CalloffStatus.WON, Role.BidManager));
        // A UnitManager can offer while a call-off is OPEN, but gets nothing on a DRAFT.
        Assert.Equal(["Submit candidates", "Cancel"], Buttons(CalloffStatus.OPEN, Role.UnitManager));
        Assert.Empty(Buttons(CalloffStatus.DRAFT, Role.UnitManager));
    }

    [Fact]
    public void OfferCandidates_FormShowsOnlyBeforeWorkStarts()
    {
        var auth = AddAuthorization();
        auth.SetAuthorized("ulf");
        auth.SetRoles(Role.UnitManager);
        // Authorization is set once; each pass renders a new component, with the form shown for
        // OPEN and hidden for INPROGRESS.
        foreach (var (status, shown) in new[] { (CalloffStatus.OPEN, true), (CalloffStatus.INPROGRESS, false) })
        {
            // The parameter name is used as it stands; an empty list means no candidates yet.
            var cut = Render<OfferCandidates>(p => p.Add(c => c.Status, status).Add(c => c.OfferedCandiates, new()));
            Assert.Equal(shown, cut.FindAll("textarea").Count == 1);
        }
    }

    [Fact]
    public void Create_NewCallOffIsDraftedOrPublished_AndFilesOver10MBAreLeftOut()
    {
        var auth = AddAuthorization();
        auth.SetAuthorized("bea");
        auth.SetRoles(Role.BidManager);
        var cut = Render<CreateCalloff>();
        // A new call-off offers draft, publish and cancel.
        Assert.Equal(["Save as draft", "Publish", "Cancel"], cut.FindAll("div.mobile-fixed button").Select(b => b.TextContent.Trim()));

        // 10 × 1024 × 1024 + 1 bytes is one byte over 10 MiB, which triggers the size message.
        cut.FindComponent<InputFile>().UploadFiles(InputFileContent.CreateFromBinary(new byte[10 * 1024 * 1024 + 1], "big.pdf"));
        Assert.Contains("larger than 10 MB", cut.Markup);
        // [^1] takes the last InputFile in the markup after the rejection, and this valid file
        // clears the message.
        cut.FindComponents<InputFile>()[^1].UploadFiles(InputFileContent.CreateFromText("spec", "spec.pdf"));
        Assert.DoesNotContain("larger than 10 MB", cut.Markup);
        // Only the small file is listed; the oversized one was left out.
        Assert.Equal(["spec.pdf"], cut.FindAll("ul.list-group li").Select(li => li.TextContent.Trim()));
    }

    [Fact]
    public void FileUploader_RejectsTooManyOrTooLargeFilesAndDisablesWhenFull()
    {
        var selected = new List<IBrowserFile>();
        // The attachment already stored counts against MaxAllowedFiles through the cascading
        // value.
        var existing = new List<CalloffAttachmentDto> { new() { FileName = "old.docx", Type = AttachmentType.ANDERE } };
        var cut = Render<FileUploader>(p => p.Add(c => c.Title, "CVs").Add(c => c.SelectedFiles, selected)
            .Add(c => c.MaxAllowedFiles, 3).Add(c => c.FileSizeLimitInMB, 1L).AddCascadingValue(existing));
        var input = cut.FindComponent<InputFile>();

        // One existing file plus three new ones makes 4, more than 3, so none are taken.
        input.UploadFiles(InputFileContent.CreateFromText("a", "a.docx"), InputFileContent.CreateFromText("b", "b.docx"), InputFileContent.CreateFromText("c", "c.docx"));
        Assert.Empty(selected);
        Assert.Contains("Too many files", toasts[^1].Message);

        // 1048577 bytes is 1 MiB + 1 against a 1 MB limit, so the file is refused.
        input.UploadFiles(InputFileContent.CreateFromBinary(new byte[1048577], "big.docx"));
        Assert.Empty(selected);
        Assert.Contains("1 mb", toasts[^1].Message);

        // One existing file plus two new ones reaches exactly 3, so both are accepted and the
        // input is disabled as full.
        input.UploadFiles(InputFileContent.CreateFromText("a", "a.docx"), InputFileContent.CreateFromText("b", "b.docx"));
        Assert.Equal(["a.docx", "b.docx"], selected.Select(f => f.Name));
        Assert.True(cut.Find("input[type=file]").HasAttribute("disabled"));
    }

    [Fact]
    public async Task Upload_RefusesDuplicateNamesAndSendsFilesWithNotes()
    {
        var handler = new RecordingHandler();
        // The service's toasts go to the constructor's ToastService, so they land in toasts.
        var service = new StorageClientService(new SingleClientFactory(handler), new PreloadService(), Services.GetRequiredService<ToastService>());
        var id = Guid.NewGuid();

        // Duplicate names throw before any request: handler.Request stays null and a toast names
        // the repeated file.
        await Assert.ThrowsAsync<Exception>(() => service.UploadFilesAndUpdateCalloffAsync([new TextFile("cv.docx"), new TextFile("cv.docx")], id, AttachmentType.CV));
        Assert.Null(handler.Request);
        Assert.Equal("Filenames must be unique: cv.docx", toasts[^1].Message);

        await service.UploadFilesAndUpdateCalloffAsync([new TextFile("a.docx"), new TextFile("b.docx")], id, AttachmentType.CV, "notes");
        Assert.Equal($"/api/storage/store-attachments?calloffId={id}&attachmentType=CV", handler.Request.RequestUri!.PathAndQuery);
        // Each file becomes its own "files" part, and the note follows last as a "notes" part.
        Assert.Equal(["files", "files", "notes"], handler.Parts);
        Assert.Equal(ToastType.Success, toasts[^1].Type);
    }

    [Fact]
    public void CleanFileName_DropsTheStoredSuffixButKeepsTheExtension()
    {
        // A stored name like "report|a1b2.pdf" loses the part from the pipe to the extension,
        // while "v1.2|notes", whose only dot comes before the pipe, is returned unchanged.
        Assert.Equal("report.pdf", CalloffDetails.CleanFileName("report|a1b2.pdf"));
        Assert.Equal("v1.2|notes", CalloffDetails.CleanFileName("v1.2|notes"));
    }

    /// <summary>
    /// Only the name varies; size and content are one fixed byte.
    /// </summary>
    private sealed class TextFile(string name) : IBrowserFile
    {
        public string Name => name;
        public DateTimeOffset LastModified => DateTimeOffset.Now;
        public long Size => 1;
        public string ContentType => "application/octet-stream";
        public Stream OpenReadStream(long maxAllowedSize = 512000, CancellationToken cancellationToken = default) => new MemoryStream([1]);
    }

    /// <summary>
    /// Records the request and its part names instead of sending anything.
    /// </summary>
    private sealed class RecordingHandler : HttpMessageHandler
    {
        public HttpRequestMessage Request;
        public List<string> Parts = [];
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            Request = request;
            // Names in Content-Disposition can be quoted, so quotes are trimmed before comparing.
            Parts = ((MultipartFormDataContent)request.Content!).Select(p => p.Headers.ContentDisposition!.Name!.Trim('"')).ToList();
            // Reading the body makes the multipart content serialize as a real send would.
            await request.Content.ReadAsByteArrayAsync(cancellationToken);
            // Replies 200 with a small JSON body whose status field is 0.
            return new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent("{\"status\":0,\"message\":\"stored\"}") };
        }
    }

    private sealed class SingleClientFactory(HttpMessageHandler handler) : IHttpClientFactory
    {
        /// <summary>
        /// Every client name gets a client over the same recording handler.
        /// </summary>
        public HttpClient CreateClient(string name) => new(handler) { BaseAddress = new Uri("http://127.0.0.1/api/") };
    }

    private sealed class NoStorage : IStorageClientService
    {
        public Task UploadFilesAndUpdateCalloffAsync(List<IBrowserFile> files, Guid calloffId, AttachmentType attachmentType = AttachmentType.Auftragsbestätigung, string note = null) => Task.CompletedTask;
        public Task<byte[]> DownloadAttachmentAsync(string fileName, Guid calloffId, AttachmentType attachmentType) => Task.FromResult(Array.Empty<byte>());
        public Task DeleteAttachmentAsync(string fileName, Guid calloffId, AttachmentType attachmentType) => Task.CompletedTask;
    }

    private sealed class NoCalloffs : ICalloffClientService
    {
        public Task<ClientPagingResponse<CalloffDto>> GetCalloffs(ClientPagingRequest request) => Task.FromResult(new ClientPagingResponse<CalloffDto>());
        public Task<CalloffDto> GetCalloff(string id) => Task.FromResult(new CalloffDto());
        public Task<Guid> CreateCalloff(CalloffDto calloffDto) => Task.FromResult(Guid.Empty);
        public Task<Guid> UpdateCalloff(CalloffDto calloffDto) => Task.FromResult(Guid.Empty);
        public Task<IEnumerable<CompetenceTypeDto>> GetCompetenceTypes() => Task.FromResult<IEnumerable<CompetenceTypeDto>>(new List<CompetenceTypeDto>());
        public Task<IEnumerable<RoleTypeDto>> GetRoleTypes() => Task.FromResult<IEnumerable<RoleTypeDto>>(new List<RoleTypeDto>());
    }

    private sealed class NoSearch : ISearchClientService
    {
        public Task<List<SelectCompanyOptionDto>> GetSelectCompanyOptions(string searchQuery) => Task.FromResult(new List<SelectCompanyOptionDto>());
        public Task<List<SelectAgreementOptionDto>> GetSelectAgreementOptions(AgreementQueryRequest request) => Task.FromResult(new List<SelectAgreementOptionDto>());
    }
}
