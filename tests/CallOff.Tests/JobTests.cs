/*
 * Drives the running call-off web client end to end with Playwright against the shared "server"
 * fixture, with one test per user job. Most tests seed data through an authenticated API client
 * from server.ApiAsync and CreateAsync, sign a browser page in with SignInAsync, act on it through
 * CSS and text selectors, and then check the rendered page. Where an outcome must persist, they
 * also read the call-off back as JSON from the API. The helpers build a call-off DTO, upload
 * attachments as multipart form data, capture a file download, open a call-off's page and find a
 * labelled form field. Each test ends by closing its browser context.
 */
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.RegularExpressions;
using Application.Constants;
using Application.Models.CallOffDto;
using Microsoft.Playwright;
using Xunit;

namespace CallOff.Tests;

/// <summary>Each job of the call-off client, done in the browser as its user would.</summary>
[Collection("server")]
public class JobTests(ServerFixture server)
{
    /// <summary>
    /// Fixed role used by every seeded requirement; its name is the "Developer" heading the Edit
    /// test waits for.
    /// </summary>
    private static readonly RoleTypeDto Developer = new() { Id = Guid.Parse("0b5e6c51-6d0e-4d47-9a39-5f0b3b1a0001"), Role = "Developer" };

    /// <summary>
    /// With no deadline given, the deadline is midnight 30 days from today. Otherwise the value is
    /// split: DateTime.Now.AddHours(12) taken at 20:00 gives tomorrow as DeadlineDate and 08:00 as
    /// DeadlineTime. Each call-off carries one mandatory C# requirement, which the Edit test reads
    /// back.
    /// </summary>
    private static CalloffDto NewCalloff(string reference, CalloffStatus status, DateTime? deadline = null) => new()
    {
        Reference = reference, Status = status, LimeCompanyId = 101, LimeCompanyName = "Northwind Traders", LimeAgreementId = 5001,
        DeadlineDate = (deadline ?? DateTime.Today.AddDays(30)).Date, DeadlineTime = TimeOnly.FromDateTime(deadline ?? DateTime.Today.AddDays(30)),
        ConsultantRequirements = [new() { Role = Developer, Competence = new() { Competence = "C#" }, Mandatory = true }]
    };

    /// <summary>
    /// Mirrors the client's upload form: one "files" part carrying the file name, plus a "notes"
    /// part only when notes is non-null. EnsureSuccessStatusCode throws on a non-2xx reply, so a
    /// failed seeding step fails the test at once instead of later.
    /// </summary>
    private static async Task UploadAsync(HttpClient api, Guid id, AttachmentType type, string name, string text, string notes = null)
    {
        var content = new MultipartFormDataContent { { new ByteArrayContent(System.Text.Encoding.UTF8.GetBytes(text)), "files", name } };
        if (notes != null) content.Add(new StringContent(notes), "notes");
        (await api.PostAsync($"storage/store-attachments?calloffId={id}&attachmentType={type}", content)).EnsureSuccessStatusCode();
    }

    private static async Task<string> DownloadAsync(IPage page, string buttonSelector)
    {
        // Waiting starts before the click, so a download that begins immediately is still caught.
        var download = await page.RunAndWaitForDownloadAsync(() => page.ClickAsync(buttonSelector));
        // Reads the saved file as text, so this helper suits only the text payloads these tests
        // upload.
        return await File.ReadAllTextAsync(await download.PathAsync());
    }

    private static async Task OpenAsync(IPage page, Guid id, string reference)
    {
        // Opens the details route directly by id, skipping the list.
        await page.GotoAsync(ServerFixture.BaseUrl + "calloff/" + id);
        // Later selectors must run against the loaded call-off, and the heading showing the
        // reference marks that point.
        await page.WaitForSelectorAsync($"h1:text-is('{reference}')");
    }

    /// <summary>
    /// text-is matches the label exactly, and the direct-child combinator keeps an outer div.mb-3
    /// from matching a nested label.
    /// </summary>
    private static ILocator Field(IPage page, string label) => page.Locator($"div.mb-3:has(> label:text-is('{label}'))");

    [Fact]
    public async Task SignInAndOut_EachRoleSeesItsPartOfTheList()
    {
        // The flag says whether the role manages call-offs: SuperAdmin and BidManager see the
        // create button and the list table, UnitManager sees neither.
        foreach (var (role, manages) in new[] { ("SuperAdmin", true), ("BidManager", true), ("UnitManager", false) })
        {
            var page = await server.SignInAsync($"{role.ToLower()}@example.com", role);
            Assert.Equal(manages, await page.Locator("a:text-is('New call-off')").IsVisibleAsync());
            Assert.Equal(manages, await page.Locator("th:has-text('Reference')").CountAsync() == 1);
            Assert.Equal(role.ToLower(), await page.InnerTextAsync("nav .dropdown-toggle .ms-2"));
            // Opens the user menu, the dropdown holding the person icon rather than the language
            // flag.
            await page.ClickAsync("nav .dropdown-toggle:has(.bi-person-circle)");
            await page.ClickAsync(".dropdown-item:text-is('Log out')");
            // After logging out, visiting the root has to bounce to the authorize endpoint, which
            // shows the session really ended.
            await page.WaitForURLAsync(new Regex("authentication/logged-out"));
            await page.GotoAsync(ServerFixture.BaseUrl);
            await page.WaitForURLAsync(new Regex("connect/authorize"));
            // Closing the context drops its cookies, so the next role starts signed out.
            await page.Context.CloseAsync();
        }
    }

    [Fact]
    public async Task SwitchLanguage_ReloadsInSwedish()
    {
        var page = await server.SignInAsync("sven@example.com", "BidManager");
        // Opens the language dropdown, the one holding a flag icon.
        await page.ClickAsync("nav .dropdown-toggle:has(.flag)");
        await page.ClickAsync("nav .dropdown-item:has(.flag.sv-SE)");
        // The translated heading appearing is the sign that the page has reloaded in Swedish.
        await page.WaitForSelectorAsync("h1:text-is('Avrop')");
        Assert.Equal("Nytt avrop", await page.InnerTextAsync("a.btn-primary"));
        await page.Context.CloseAsync();
    }

    [Fact]
    public async Task List_PagesSortsAndColoursRowsByDeadline()
    {
        var api = await server.ApiAsync("lisa@example.com", "BidManager");
        // Deadlines relative to now select the row colour: two days past gives date-past, 12 hours
        // ahead gives table-danger, three days ahead gives table-close-to-deadline, and a past
        // deadline on a Won call-off gives date-past-and-won.
        await server.CreateAsync(api, NewCalloff("LIST-PAST", CalloffStatus.OPEN, DateTime.Now.AddDays(-2)));
        await server.CreateAsync(api, NewCalloff("LIST-TODAY", CalloffStatus.OPEN, DateTime.Now.AddHours(12)));
        await server.CreateAsync(api, NewCalloff("LIST-SOON", CalloffStatus.OPEN, DateTime.Now.AddDays(3)));
        await server.CreateAsync(api, NewCalloff("LIST-WON", CalloffStatus.Won, DateTime.Now.AddDays(-2)));
        // Eight drafts with the default 30-day deadline bring this test's rows to twelve, more
        // than a 10-row page, so a second page exists later on.
        for (var i = 0; i < 8; i++) await server.CreateAsync(api, NewCalloff($"LIST-{i}", CalloffStatus.DRAFT));

        var page = await server.SignInAsync("lisa@example.com", "BidManager");
        // A page size of 25 keeps every seeded row on one page. LIST-7, the last draft created,
        // shows when the list has loaded.
        await page.SelectOptionAsync("select.form-select", "25");
        await page.WaitForSelectorAsync("tr:has-text('LIST-7')");
        Assert.Contains("date-past", await page.GetAttributeAsync("tr:has-text('LIST-PAST')", "class"));
        Assert.Contains("table-danger", await page.GetAttributeAsync("tr:has-text('LIST-TODAY')", "class"));
        Assert.Contains("table-close-to-deadline", await page.GetAttributeAsync("tr:has-text('LIST-SOON')", "class"));
        Assert.Contains("date-past-and-won", await page.GetAttributeAsync("tr:has-text('LIST-WON')", "class"));

        // The first click sorts ascending. The sort icon is awaited before reading, so the rows
        // read are the re-sorted ones.
        await page.ClickAsync("th a:has-text('Reference')");
        await page.WaitForSelectorAsync("th a:has-text('Reference') .sort-ascending");
        // The reference is the last cell of each row.
        var references = await page.Locator("tbody tr td:last-child").AllInnerTextsAsync();
        Assert.Equal(references.Order(StringComparer.Ordinal), references);
        // A second click on the same header flips the sort to descending.
        await page.ClickAsync("th a:has-text('Reference')");
        await page.WaitForSelectorAsync("th a:has-text('Reference') .sort-descending");
        // The first descending row must be the largest reference read in ascending order, which
        // holds while all rows sit on the one page.
        Assert.Equal(references.Max(StringComparer.Ordinal), await page.Locator("tbody tr td:last-child").First.InnerTextAsync());

        await page.SelectOptionAsync("select.form-select", "10");
        // Waits until the page size of 10 has truly cut the table to ten rows before reading page
        // one.
        await page.WaitForFunctionAsync("document.querySelectorAll('tbody tr').length == 10");
        var firstPage = await page.Locator("tbody tr td:last-child").AllInnerTextsAsync();
        await page.ClickAsync(".page-link:text-is('2')");
        await page.WaitForSelectorAsync(".page-item.active:has-text('2')");
        // Page two has loaded once the first reference of page one has left the table body.
        await page.WaitForFunctionAsync($"!document.querySelector('tbody').innerText.includes('{firstPage[0]}')");
        await page.Context.CloseAsync();
    }

    [Fact]
    public async Task Create_RefusesToPublishAnEmptyForm_SavesDraftOrPublishesWithRolesDatesPenaltyAndAttachment()
    {
        var page = await server.SignInAsync("bea@example.com", "BidManager");
        await page.ClickAsync("a:text-is('New call-off')");
        await page.WaitForSelectorAsync("h1:text-is('Register call-off')");
        // Publishing an empty form must run validation and save nothing.
        await page.ClickAsync("button:text-is('Publish')");
        await page.WaitForSelectorAsync(".validation-message");
        // The regex pulls the field name out of each "The X field is required." message; the list
        // fixes both which fields are required and their order on the form.
        Assert.Equal(["Reference", "LimeCompanyName", "LimeAgreementId", "Location", "WorkType", "OccupancyRate", "ConsultantRequirements", "DeadlineDate", "DeadlineTime", "StartDate", "EndDate"],
            (await page.Locator(".validation-message").AllInnerTextsAsync()).Select(message => Regex.Match(message, "The (\\w+) field is required.").Groups[1].Value));
        // The badge still reads DRAFT and the URL has not moved, which shows that nothing was
        // created.
        Assert.Equal("DRAFT", await page.InnerTextAsync("span.badge"));
        Assert.EndsWith("/create-calloff", page.Url);
        await Field(page, "Reference").Locator("input").FillAsync("CREATE-1");
        // Typing one key at a time fires the customer search; the matching suggestion is then
        // clicked.
        await Field(page, "Customer").Locator("input").PressSequentiallyAsync("North");
        await page.ClickAsync("button.dropdown-item:has-text('Northwind Traders')");
        // Agreement options load only after a customer is picked. Options inside a select are
        // never "visible", so the wait asks only that the option is attached.
        await page.WaitForSelectorAsync("#dropdown option[value='5001']", new() { State = WaitForSelectorState.Attached });
        await page.SelectOptionAsync("#dropdown", "5001");
        await Field(page, "Location").Locator("input").FillAsync("Stockholm");
        // Work type and occupancy rate sit in half-width divs, not div.mb-3, so Field cannot reach
        // them.
        await page.Locator("div.w-50:has(> label:text-is('Work type')) select").SelectOptionAsync("Remote");
        await page.Locator("div.w-50:has(> label:text-is('Occupancy rate (%)')) input").FillAsync("80");
        await page.Locator("#newRoleInput1").PressSequentiallyAsync("Dev");
        await page.ClickAsync("button.dropdown-item:has-text('Developer')");
        await page.ClickAsync("button:has-text('Add role')");
        // Two competences are added: the first with free text, the second with Mandatory
        // unchecked. The details page later shows them as "C# - 5 years" and "Rust".
        await page.Locator("#competenceInput").PressSequentiallyAsync("C#");
        await page.ClickAsync("button.dropdown-item:has-text('C#')");
        await page.FillAsync("#competenceFreeText", "5 years");
        await page.ClickAsync("button:has-text('Add competence')");
        await page.Locator("#competenceInput").PressSequentiallyAsync("Rust");
        await page.ClickAsync("button.dropdown-item:has-text('Rust')");
        await page.UncheckAsync("#isMandatory");
        await page.ClickAsync("button:has-text('Add competence')");
        // The penalty textarea is filled only after this label is clicked.
        await page.ClickAsync("label:text-is('Penalty')");
        await page.FillAsync("textarea[placeholder='Describe the penalty']", "10% per week late");
        // The date inputs come in order: deadline, start, end; the single time input is the
        // deadline's time.
        var dates = page.Locator("input[type=date]");
        await dates.Nth(0).FillAsync("2027-01-15");
        await page.Locator("input[type=time]").FillAsync("10:30");
        await dates.Nth(1).FillAsync("2027-02-01");
        await dates.Nth(2).FillAsync("2027-06-30");
        // :visible picks the attachment input that is on screen among the file inputs.
        await page.Locator("input[type=file]:visible").SetInputFilesAsync(new FilePayload { Name = "spec.pdf", MimeType = "application/pdf", Buffer = "spec"u8.ToArray() });
        await page.ClickAsync("button:text-is('Publish')");

        // After publishing, the page lands on the new call-off's details, whose heading is the
        // reference.
        await page.WaitForSelectorAsync("h1:text-is('CREATE-1')");
        var details = await page.InnerTextAsync("article");
        Assert.Equal("OPEN", await page.InnerTextAsync("span.badge"));
        // The deadline is shown as a month-name date, while the start and end dates stay in ISO
        // form. The agreement name is the one expected for agreement 5001.
        foreach (var text in new[] { "Northwind Traders", "Framework agreement IT consultants", "Remote", "C# - 5 years", "Rust", "10% per week late", "2027-02-01", "2027-06-30", "spec.pdf", "January 15, 2027" })
            Assert.Contains(text, details);

        // A second form with only Reference filled shows that saving a draft skips the
        // required-field checks that stopped Publish.
        await page.GotoAsync(ServerFixture.BaseUrl + "create-calloff");
        await Field(page, "Reference").Locator("input").FillAsync("CREATE-DRAFT");
        await page.ClickAsync("button:text-is('Save as draft')");
        await page.WaitForSelectorAsync("h1:text-is('CREATE-DRAFT')");
        Assert.Equal("DRAFT", await page.InnerTextAsync("span.badge"));
        await page.Context.CloseAsync();
    }

    [Fact]
    public async Task Edit_ButtonsFollowTheStatus_FromOpenToInProgressToSubmitted()
    {
        var api = await server.ApiAsync("erik@example.com", "BidManager");
        var id = await server.CreateAsync(api, NewCalloff("EDIT-1", CalloffStatus.OPEN));
        // Signs in with both manager roles to reach the edit form.
        var page = await server.SignInAsync("erik@example.com", "BidManager", "UnitManager");
        await OpenAsync(page, id, "EDIT-1");
        await page.ClickAsync("button:has-text('Edit')");
        // The requirement heading marks the form as loaded with the saved call-off's data.
        await page.WaitForSelectorAsync("h5:text-is('Developer')");
        // On an OPEN call-off the action bar holds these four buttons, two of which are both
        // labelled Save.
        Assert.Equal(["Save as draft", "Save", "Save", "Cancel"], (await page.Locator("div.mobile-fixed button").AllInnerTextsAsync()).Select(t => t.Trim()));
        // Of the buttons titled 'Save it now', the last one is the one that moves the call-off to
        // INPROGRESS.
        await page.Locator("button[title='Save it now']").Last.ClickAsync();
        await page.WaitForURLAsync(new Regex("/calloff/"));
        await page.WaitForSelectorAsync("span.badge:text-is('INPROGRESS')");

        await page.ClickAsync("button:has-text('Edit')");
        await page.ClickAsync("button:text-is('Save as Submitted')");
        await page.WaitForURLAsync(new Regex("/calloff/"));
        await page.WaitForSelectorAsync("span.badge:text-is('SUBMITTED')");
        Assert.Equal(0, await page.Locator("button:has-text('Edit')").CountAsync());
        // The API read checks that the status persisted and that the single requirement came
        // through both edits intact.
        var saved = await api.GetFromJsonAsync<CalloffDto>($"calloff/{id}");
        Assert.Equal(CalloffStatus.SUBMITTED, saved!.Status);
        Assert.Equal("C#", saved.ConsultantRequirements.Single().Competence.Competence);
        await page.Context.CloseAsync();
    }

    [Fact]
    public async Task MarkWonOrLost_SavesTheOutcomeOfASubmittedCallOff()
    {
        var api = await server.ApiAsync("wilma@example.com", "SuperAdmin");
        // Both call-offs start as Pending, and the details page offers Won and Lost for them.
        var won = await server.CreateAsync(api, NewCalloff("OUTCOME-WON", CalloffStatus.Pending));
        var lost = await server.CreateAsync(api, NewCalloff("OUTCOME-LOST", CalloffStatus.Pending));
        var page = await server.SignInAsync("wilma@example.com", "SuperAdmin");
        await OpenAsync(page, won, "OUTCOME-WON");
        await page.ClickAsync("button:text-is('Save as Won')");
        await page.WaitForSelectorAsync("span.badge:text-is('WON')");
        // The toast confirms the save; the badge alone would not show that the server accepted it.
        await page.WaitForSelectorAsync(".toast:has-text('Updated data successfully.')");
        await OpenAsync(page, lost, "OUTCOME-LOST");
        await page.ClickAsync("button:text-is('Save as Lost')");
        // The badge text is 'Lost' in this casing, unlike 'WON'.
        await page.WaitForSelectorAsync("span.badge:text-is('Lost')");
        await page.WaitForSelectorAsync(".toast:has-text('Updated data successfully.')");
        Assert.Equal(CalloffStatus.Won, (await api.GetFromJsonAsync<CalloffDto>($"calloff/{won}"))!.Status);
        Assert.Equal(CalloffStatus.Lost, (await api.GetFromJsonAsync<CalloffDto>($"calloff/{lost}"))!.Status);
        await page.Context.CloseAsync();
    }

    [Fact]
    public async Task Details_ShowsTheCallOffAndDownloadsAttachmentsAndCvs()
    {
        var api = await server.ApiAsync("dan@example.com", "BidManager");
        var id = await server.CreateAsync(api, NewCalloff("DETAILS-1", CalloffStatus.OPEN));
        // A plain attachment uploaded by the bid manager.
        await UploadAsync(api, id, AttachmentType.FILE, "terms.pdf", "the terms");
        // The CV is uploaded through a UnitManager's API client, so the details page groups it in
        // an accordion item under that uploader's email, together with its notes.
        await UploadAsync(await server.ApiAsync("ulla@example.com", "UnitManager"), id, AttachmentType.CV, "ulla-cv.docx", "ulla's cv", "Ulla, from May");
        var page = await server.SignInAsync("dan@example.com", "BidManager");
        await OpenAsync(page, id, "DETAILS-1");
        Assert.Contains("Framework agreement IT consultants", await page.InnerTextAsync("article"));
        // The downloaded bytes must equal the uploaded text, which checks the whole storage round
        // trip.
        Assert.Equal("the terms", await DownloadAsync(page, "li:has-text('terms.pdf') button"));
        Assert.Contains("Ulla, from May", await page.InnerTextAsync(".accordion-item:has-text('ulla@example.com')"));
        Assert.Equal("ulla's cv", await DownloadAsync(page, ".accordion-item:has-text('ulla@example.com') button:text-is('Download')"));
        await page.Context.CloseAsync();
    }

    [Fact]
    public async Task OfferCandidates_UnitManagerSendsNotesAndCvs()
    {
        var api = await server.ApiAsync("olle@example.com", "BidManager");
        var id = await server.CreateAsync(api, NewCalloff("OFFER-1", CalloffStatus.OPEN));
        var page = await server.SignInAsync("ulf@example.com", "UnitManager");
        await OpenAsync(page, id, "OFFER-1");
        // The notes box is found through the "Candidates" heading in its block.
        await page.FillAsync("div.mb-3:has(strong:text-is('Candidates')) textarea", "Ulf, available in March");
        await page.SetInputFilesAsync("#fileUploader", new FilePayload { Name = "ulf.docx", MimeType = "application/octet-stream", Buffer = "ulf's cv"u8.ToArray() });
        // Waiting for the file name to be listed ensures the file was taken in before submitting.
        await page.WaitForSelectorAsync("span:has-text('ulf.docx')");
        await page.ClickAsync("button:text-is('Submit candidates')");
        // Submitting candidates returns the user to the list at the root URL.
        await page.WaitForURLAsync(ServerFixture.BaseUrl);

        // Single() also asserts that the submission created exactly one contribution.
        var contribution = (await api.GetFromJsonAsync<CalloffDto>($"calloff/{id}"))!.CvContributions.Single();
        Assert.Equal(("ulf@example.com", "Ulf, available in March", "ulf.docx"), (contribution.AuthorEmail, contribution.Notes, contribution.Files.Single().FileName));
        // Reopening the call-off shows the sent CV listed and the notes prefilled in the textarea.
        await OpenAsync(page, id, "OFFER-1");
        await page.WaitForSelectorAsync("div:has(> label:has-text('Uploaded CVs')) span:has-text('ulf.docx')");
        Assert.Equal("Ulf, available in March", await page.InputValueAsync("div.mb-3:has(strong:text-is('Candidates')) textarea"));
        await page.Context.CloseAsync();
    }
}
