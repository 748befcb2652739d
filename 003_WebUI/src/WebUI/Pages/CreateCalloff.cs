/*
 * Builds the page where a user in the SuperAdmin or BidManager role creates a callof, or edits one
 * when the route carries an id. Initialization either loads the stored calloff, with its company's
 * agreements, attachments and role cards, or starts with one empty role card; role types are
 * loaded in both cases. Every input binds to calloffDto through one EditContext, and that context
 * is rebuilt each time calloffDto is replaced. Each action button sets a target status and calls
 * SubmitForm. SubmitForm gathers requirements from the CalloffRoleAssigner captured on each role
 * card, validates, and creates or updates the calloff. It then uploads newly picked files under
 * the returned id, resets the form and navigates to the calloff's page.
 */
using Application.Constants;
using Application.Models.AgreementDto;
using Application.Models.CallOffDto;
using Application.Models.CompanyDTO;
using BlazorBootstrap;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using System.Linq.Expressions;
using WebUI.Components;
using WebUI.Locales;
using WebUI.Services;
using WebUI.Services.Interfaces;
using WebUI.UIModels;

namespace WebUI.Pages;


/// <summary>
/// The create route leaves Id null, and the edit route fills it from its segment. The role check
/// covers the whole page, so the UnitManager buttons inside it appear only to users who also hold
/// SuperAdmin or BidManager.
/// </summary>
[Authorize(Roles = "SuperAdmin,BidManager")] 
[Route("/create-calloff")]
[Route("/edit-calloff/{id}")]
public  class CreateCalloff : ComponentBase
{
    /// <summary>
    /// OnInitializedAsync tells edit from create by whether this is null or empty.
    /// </summary>
    [Parameter]
    public string? Id { get; set; }
    [Inject]
    private IStringLocalizer<Resource> Localizer { get; set; } = null!;

    /// <summary>
    /// This is the single model that all inputs bind to and that is sent to the service. It is
    /// replaced when an edit loads and after a successful save. Each replacement must be paired
    /// with a new EditContext, because validation and field tracking belong to the instance the
    /// context was built on.
    /// </summary>
    CalloffDto calloffDto = new CalloffDto();
    /// <summary>
    /// Assigned synchronously at the very start of OnInitializedAsync, before any await, so the
    /// first render, which can happen while initialization is still awaiting, already has a context
    /// for EditForm.
    /// </summary>
    Microsoft.AspNetCore.Components.Forms.EditContext editContext;
    /// <summary>
    /// Only ResetForm sets this to true, and that happens after a successful save. It shows the
    /// success banner.
    /// </summary>
    private bool isSuccess;
    /// <summary>
    /// Set when the service returns an empty id or throws, and it shows the error banner. The next
    /// successful validation clears it.
    /// </summary>
    private bool isError;
    /// <summary>
    /// Shows the spinner. In edit mode it stays on from the start of initialization until the
    /// stored calloff has been mapped into the form.
    /// </summary>
    private bool isLoading;
    /// <summary>
    /// Set only when an id is present. It selects the update path in SubmitForm, picks among the
    /// button sets, and enables the contribution attachment list.
    /// </summary>
    private bool isEdit;
    /// <summary>
    /// Mirror of calloffDto.HasPenalty that drives the penalty switch and whether the penalty text
    /// area is rendered. SwitchChanged keeps the two in step.
    /// </summary>
    private bool hasPenalty;
    /// <summary>
    /// One entry per role section. CardId keys the rendered assigner and identifies the card in its
    /// callbacks. AssignerRef is the rendered component the requirements are read from at submit
    /// time.
    /// </summary>
    private List<RoleCard> RoleCards { get; set; } = new();
    /// <summary>
    /// Role types fetched once during initialization and handed to every assigner as its choices.
    /// </summary>
    private List<RoleTypeDto> Roles { get; set; } = new();
    /// <summary>
    /// True until a start date is picked, so the end date cannot be chosen first. Only
    /// StartDateChanged changes it.
    /// </summary>
    bool disableEndDate = true;
    [Inject]
    private ICalloffClientService CalloffClientService { get; set; } = null!;
    [Inject]
    private ISearchClientService SearchService { get; set; } = null!;
    [Inject]
    private IStorageClientService StorageService { get; set; }

    [Inject] 
    private NavigationManager Navigation { get; set; } = null!;
    [Inject]
    private ToastService Toast { get; set; } = default!;
    [Inject]
    private IJSRuntime JSRuntime { get; set; } = null!;

    /// <summary>
    /// Agreements of the currently chosen company, filled by AgreementDataProvider and emptied
    /// whenever the company selection changes.
    /// </summary>
    List<SelectAgreementOptionDto> AgreementOptions = new List<SelectAgreementOptionDto>();
    /// <summary>
    /// Lower bound for the end date picker. It equals the chosen start date, or null when there is
    /// none.
    /// </summary>
    DateTime? calloffMinDate;
    /// <summary>
    /// Files picked in this session. They are uploaded only after a successful save, because the
    /// upload needs the calloff id the service returns.
    /// </summary>
    List<IBrowserFile> UploadedFileDetails = new List<IBrowserFile>();
    /// <summary>
    /// Attachments already stored on the calloff. An edit load takes them from
    /// calloffDto.Attachments, and they are listed next to the new uploads.
    /// </summary>
    List<CalloffAttachmentDto> ExistingFiles = new List<CalloffAttachmentDto>();
    /// <summary>
    /// Number of file inputs rendered. Each selection adds one, and only the last input is visible.
    /// For example, after two selections there are three inputs: indexes 0 and 1 are hidden and
    /// index 2 shows. Earlier inputs stay in the tree rather than being removed, so the files they
    /// produced can still be read when they are uploaded.
    /// </summary>
    int NumberOfInputFiles = 1;
    /// <summary>
    /// Sets up the form before it is shown. Edit mode loads the stored calloff, while create mode
    /// starts with one blank role card. Both end by fetching the role types the assigners offer.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        editContext = new Microsoft.AspNetCore.Components.Forms.EditContext(calloffDto);
        if (!string.IsNullOrEmpty(Id))
        {
            isEdit = true;
            isLoading = true;
            await PrepareEditCalloff();
        }
        else
        {

            // A fresh Guid identifies this card, because no role has been chosen yet that could
            // supply an id.
            RoleCards.Add(new RoleCard { CardId = Guid.NewGuid(), Title = string.Empty });
        }
        Roles = await LoadRolesFromApiAsync();
    }

    /// <summary>
    /// Loads the calloff named by Id and maps it onto the page state, then clears the loading flag
    /// and asks for a re-render.
    /// </summary>
    private async Task PrepareEditCalloff()
    {
        // The service result is cast to CalloffDto, so any other runtime type throws
        // InvalidCastException. The exception propagates out of initialization.
        calloffDto = (CalloffDto)await CalloffClientService.GetCalloff(Id);
        // The context must follow the newly loaded object, otherwise validation would check the
        // blank instance created by the field initializer.
        editContext = new Microsoft.AspNetCore.Components.Forms.EditContext(calloffDto);
        // Agreements are loaded for the stored company before the first full render, so the
        // agreement select can show the stored LimeAgreementId as one of its options.
        await AgreementDataProvider(calloffDto.LimeCompanyId);
        hasPenalty = calloffDto.HasPenalty;

        // When there are no attachments, ExistingFiles keeps the empty list from its initializer.
        if (calloffDto.Attachments != null && calloffDto.Attachments.Any())
        {
            ExistingFiles = calloffDto.Attachments;
        }

        InitializeEditRoleCards();
        isLoading = false;
        StateHasChanged();
    }

    /// <summary>
    /// Creates one card per distinct role found in the loaded requirements, then fills each card's
    /// requirement lists. Nothing happens when there are no requirements.
    /// </summary>
    private void InitializeEditRoleCards()
    {
        if (calloffDto.ConsultantRequirements != null && calloffDto.ConsultantRequirements.Count > 0)
        {
            // Distinct compares Role values using their type's own equality, so two requirements
            // share a card only when their Role objects compare equal.
            foreach (var role in calloffDto.ConsultantRequirements.Select(creq => creq.Role).Distinct().ToList())
            {
                // CardId reuses the role's Id rather than a new Guid, so RenderRoleCards can match
                // requirements to cards by Role.Id. The assigner created here is a placeholder
                // that the reference capture replaces on the first render.
                var roleCard = new RoleCard
                {
                    CardId = role.Id,
                    Title = role.Role,
                    AssignerRef = new CalloffRoleAssigner(),
                    RoleType = role
                };
                RoleCards.Add(roleCard);
            }

            RenderRoleCards();
        }
    }

    /// <summary>
    /// Sorts each loaded requirement into its card by role id. Mandatory requirements go to
    /// MustRequirements and the rest to NiceRequirements. For example, A (mandatory, role X) and B
    /// (optional, role X) give card X Must [A] and Nice [B]. A requirement whose Role is null
    /// matches no card. The lists are appended to, so this runs once per load.
    /// </summary>
    private void RenderRoleCards()
    {
        foreach (RoleCard card in RoleCards)
        {
            foreach (var req in calloffDto.ConsultantRequirements.Where(req => req.Role?.Id == card.CardId).ToList())
            {
                if (req.Mandatory)
                {
                    card.MustRequirements.Add(req);
                }
                else
                {
                    card.NiceRequirements.Add(req);
                }
            }
        }
        StateHasChanged();

    }
    /// <summary>
    /// The service result is cast to List&lt;RoleTypeDto&gt;, so any other runtime type throws.
    /// </summary>
    private async Task<List<RoleTypeDto>> LoadRolesFromApiAsync()
    {
        return (List<RoleTypeDto>)await CalloffClientService.GetRoleTypes();
    }


    /// <summary>
    /// Marks the calloff as an unpublished draft. The prior status is remembered so SubmitForm can
    /// put it back if validation fails.
    /// </summary>
    private async Task SaveAsDraft()
    {
        calloffDto.IsPublish = false;
        PreviousStatus = calloffDto.Status;
        calloffDto.Status = CalloffStatus.DRAFT;
        await SubmitForm();
    }

    /// <summary>
    /// Status held before the latest action button changed it. Each of the four save methods sets
    /// it before calling SubmitForm, which casts it back onto calloffDto when validation fails.
    /// </summary>
    CalloffStatus? PreviousStatus { get; set; }
    /// <summary>
    /// Publishes the calloff by setting IsPublish and moving its status to OPEN. In the OPEN branch
    /// of the button set, this is also the plain Save, so an open calloff stays open.
    /// </summary>
    private async Task SaveAsPublish()
    {
        calloffDto.IsPublish = true;
        PreviousStatus = calloffDto.Status;
        calloffDto.Status = CalloffStatus.OPEN;
        await SubmitForm();
    }

    /// <summary>
    /// Moves the calloff to SUBMITTED. IsPublish is left as it is.
    /// </summary>
    private async Task SaveAsSubmitted()
    {
        PreviousStatus = calloffDto.Status;
        calloffDto.Status = CalloffStatus.SUBMITTED;
        await SubmitForm();
    }
    /// <summary>
    /// Saves with status INPROGRESS. IsPublish is left as it is. Both the in-progress Save button
    /// and the unit manager button call this.
    /// </summary>
    private async Task SaveAsInProgress()
    {
        PreviousStatus = calloffDto.Status;
        calloffDto.Status = CalloffStatus.INPROGRESS;
        await SubmitForm();
    }

    /// <summary>
    /// Replaces calloffRequest.ConsultantRequirements with the requirements of every card that has
    /// an AssignerRef, concatenated in card order. Cards already removed from RoleCards contribute
    /// nothing. The body contains no await, so it completes synchronously.
    /// </summary>
    private async Task SetConsultantRequirementsAsync(CalloffDto calloffRequest)
    {
        var consultantRequirements = new List<ConsultantRequirementDto>();
        // The lambda parameter named roleCard is actually the card's assigner, and cards with a
        // null assigner are skipped.
        foreach (var roleCard in RoleCards.Select(roleCard => roleCard.AssignerRef).Where(roleCard => roleCard != null))
        {
            var requirements = roleCard.GetConsultantRequirementsAsync();
            consultantRequirements.AddRange(requirements);
           

        }
        calloffRequest.ConsultantRequirements = consultantRequirements;

        return;
    }

    /// <summary>
    /// Saves the form. Requirements are collected before Validate so that validation of
    /// ConsultantRequirements sees the current cards. A non-empty id from the service means
    /// success: new files are uploaded, the form is reset and the page navigates to the calloff. An
    /// empty id or an exception shows the error banner instead.
    /// </summary>
    private  async Task SubmitForm()
    {

        await SetConsultantRequirementsAsync(calloffDto);

        // Validate runs the data annotation rules registered by DataAnnotationsValidator and
        // notifies each ValidationMessage to show its field's errors.
        if (editContext.Validate())
        {
            isLoading = true;
            isError = false;
            // Cleared here so a stale size warning does not remain once a save starts.
            fileLimitExceeded = false;
            Guid resultCalloffId;
            try
            {
                if (isEdit)
                {
                    resultCalloffId = await CalloffClientService.UpdateCalloff(calloffDto);
                    // Guid.Empty is the service's failure signal, and it leads to the error banner
                    // rather than an exception.
                    if (resultCalloffId != Guid.Empty)
                    {
                        if (UploadedFileDetails.Count > 0)
                        {
                            // Upload happens only after a save succeeds, because it needs the
                            // returned id. Every new file is sent with type FILE.
                            await StorageService.UploadFilesAndUpdateCalloffAsync(UploadedFileDetails, resultCalloffId, AttachmentType.FILE, null);
                        }
                        // The reset replaces the model and clears the card and file lists before
                        // the page leaves.
                        ResetForm();
                        isLoading = false;
                        // The relative path resolves against the app's base URI. The two false
                        // arguments mean no full page reload and no history entry replacement.
                        Navigation.NavigateTo($"calloff/{resultCalloffId}", false, false);

                        return;
                    }
                    else
                    {
                        isSuccess = false;
                        isError = true;
                        isLoading = false;
                        return;
                    }
                }
                else
                {
                    // Creation follows the same success and failure handling as the update branch
                    // above it.
                    resultCalloffId = await CalloffClientService.CreateCalloff(calloffDto);
                    if(resultCalloffId != Guid.Empty )
                    {
                        
                        if (UploadedFileDetails.Count > 0)
                        {
                            await StorageService.UploadFilesAndUpdateCalloffAsync(UploadedFileDetails, resultCalloffId, AttachmentType.FILE, null);
                        }
                        ResetForm();
                        isLoading = false;
                        Navigation.NavigateTo($"calloff/{resultCalloffId}", false, false);
                        
                        return;
                    }
                    else
                    {
                        isSuccess = false;
                        isError = true;
                        isLoading = false;
                    }
                }

            }
            catch 
            {
                isSuccess = false;
                isError = true;
                isLoading = false;
            }
        }
        else
        {
            // The status is restored because BuildStatusActions chooses buttons by Status. Leaving
            // the new status in place would change the offered actions for a calloff that was
            // never saved.
            calloffDto.Status = (CalloffStatus)PreviousStatus;
        }
      



    }

    /// <summary>
    /// Leaves the form without saving, and nothing entered is kept.
    /// </summary>
    private void OnCancel()
    {
        Navigation.NavigateTo("/", false, false);
    }
    /// <summary>
    /// Search callback for the company autocomplete. It passes the typed filter text to the search
    /// service and returns every match as a single page, so TotalCount is simply the number of
    /// results.
    /// </summary>
    private async Task<AutoCompleteDataProviderResult<SelectCompanyOptionDto>> CompanyDataProvider(AutoCompleteDataProviderRequest<SelectCompanyOptionDto> request)
    {
        var customers = await SearchService.GetSelectCompanyOptions(request.Filter.Value);
        return await Task.FromResult(new AutoCompleteDataProviderResult<SelectCompanyOptionDto>
        {
            Data = customers,
            TotalCount = customers.Count
        });
    }

    /// <summary>
    /// Handles a change of company selection. The company id, agreement id and company name are
    /// reset first. The value -1 matches the placeholder option of the agreement select, so any
    /// earlier agreement is dropped. A non-null company then sets its id and name and loads its
    /// agreements. Because this method is async void, the component does not await it.
    /// </summary>
    private async void  OnCompanyAutoCompleteChanged(SelectCompanyOptionDto? company)
    {
        calloffDto.LimeCompanyId = -1;
        calloffDto.LimeAgreementId = -1;
        calloffDto.LimeCompanyName = null;
        AgreementOptions = new List<SelectAgreementOptionDto>();
        if (company != null)
        {
            calloffDto.LimeCompanyId = company.CompanyId;
            calloffDto.LimeCompanyName = company.CompanyName;
            await AgreementDataProvider(calloffDto.LimeCompanyId);
        }

    }

    /// <summary>
    /// Replaces AgreementOptions with the agreements of the given company. StateHasChanged is
    /// required because the company change handler is not awaited, and it finishes after the
    /// event's automatic render.
    /// </summary>
    private async Task AgreementDataProvider(int CompanyId)
    {

        var agreements = await Task.FromResult(await SearchService.GetSelectAgreementOptions(new AgreementQueryRequest { CompanyLimeId = CompanyId }));
        AgreementOptions = agreements;
        StateHasChanged();
    }



    /// <summary>
    /// Applies a new start date. The end date is always cleared, and the end picker's minimum
    /// becomes the new start. For example, picking the 10th sets the minimum to the 10th and
    /// enables the end date. Moving the start to the 15th then clears any end date already chosen.
    /// Clearing the start disables the end date again.
    /// </summary>
    private void StartDateChanged(DateTime? startDate)
    {
        if (startDate == null || !startDate.HasValue)
        {
            calloffDto.StartDate = null;
            calloffDto.EndDate = null;
            calloffMinDate = null;
            disableEndDate = true;

        }
        else
        {
            calloffDto.StartDate = startDate;
            calloffDto.EndDate = null;
            calloffMinDate = startDate.Value;
            disableEndDate = false;
        }

    }

    /// <summary>
    /// Each examined file overwrites this flag, so after a selection it holds the outcome for the
    /// last file read.
    /// </summary>
    bool fileLimitExceeded = false;
    /// <summary>
    /// Handles a selection from the visible file input. The input count is raised first, so a new
    /// empty input appears even when the selection is rejected. Accepted files are only kept in
    /// memory here, and they are uploaded later by SubmitForm.
    /// </summary>
    private void HandleFilesSelected(InputFileChangeEventArgs e)
    {
        NumberOfInputFiles++;
        
        // GetMultipleFiles throws if the user picks more than 10 files in one selection, so such a
        // selection is rejected before it is read.
        if (e.FileCount > 10)
        {
            // The toast uses fixed English text and the current local time as its help text.
            Toast?.Notify(new ToastMessage
            {
                Type = ToastType.Danger,
                Title = "Error",
                HelpText = $"{DateTime.Now}",
                Message = "At most 10 files can be selected at once.",
            });
            StateHasChanged();
            return;
        }
        foreach (var file in e.GetMultipleFiles(10)) // Max 10 Files
        {

            // The limit is 10 × 1024 × 1024 = 10,485,760 bytes. A file of exactly that size is
            // accepted, and one byte more is skipped with a warning.
            if (file.Size > (10* 1024) * 1024) {
                fileLimitExceeded = true;
            }
            else
            {
                fileLimitExceeded = false;
                UploadedFileDetails.Add(file);
            }
            
        }
        StateHasChanged();
    }

    /// <summary>
    /// Removes a file by name everywhere it is listed. Only the first match is removed from the new
    /// uploads and from the existing files. Every contribution's file list is rebuilt without any
    /// file of that name. A duplicate name in the new or existing lists therefore needs one click
    /// per copy.
    /// </summary>
    private void RemoveFile(string file)
    {
        int indexToRemove = UploadedFileDetails.FindIndex(item => item.Name == file);
        int indexToRemove2 = ExistingFiles.FindIndex(item => item.FileName == file);
        if (indexToRemove != -1)
        {
            UploadedFileDetails.RemoveAt(indexToRemove);
        }
        if (indexToRemove2 != -1)
        {
            ExistingFiles.RemoveAt(indexToRemove2);
        }

        if (calloffDto.AttachmentContributions != null && calloffDto.AttachmentContributions.Count > 0)
        {
            foreach (var item in calloffDto.AttachmentContributions)
            {
                ICollection<CalloffAttachmentDto> newList = new List<CalloffAttachmentDto>();
                // Equals on strings is an ordinal, case-sensitive comparison, so only exact name
                // matches are dropped.
                foreach (var fileIn in item.Files.Where(fileIn => !fileIn.FileName.Equals(file)))
                {
                    newList.Add(fileIn);
                }
                item.Files = newList;
            }
        }
        StateHasChanged();
    }
    /// <summary>
    /// Returns an empty style only for the last input and hides the rest. For example, with three
    /// inputs only index 2 returns an empty string.
    /// </summary>
    private string GetInputFileStyle(int index)
    {
        if (index == NumberOfInputFiles - 1)
        {
            return "";
        }

        return "display: none";
    }

    /// <summary>
    /// Applies a role picked in a card's assigner to the card with the given id. A non-empty title
    /// is what brings back the Add Role button. An unknown id changes nothing.
    /// </summary>
    private void HandleRoleAdded(RoleTypeDto role, Guid id)
    {
        var roleCard = RoleCards.Find(c => c.CardId == id);
        if (roleCard != null)
        {
            roleCard.Title = role.Role;
            roleCard.RoleType = role;
        }
        StateHasChanged();
    }

    /// <summary>
    /// Downloads a stored attachment through the storage service, using the current calloff id. It
    /// then hands the name, a generic binary MIME type and the bytes to the browser function
    /// downloadFile. Any failure is shown as a toast containing the exception message, and nothing
    /// propagates.
    /// </summary>
    private async Task OnDownloadClick(string fileName, AttachmentType attachmentType)
    {
        try
        {
            var fileBytes = await StorageService.DownloadAttachmentAsync(fileName, calloffDto.Id, attachmentType);
            var fileType = "application/octet-stream";

            await JSRuntime.InvokeVoidAsync("downloadFile", fileName, fileType, fileBytes);
        }
        catch (Exception ex)
        {
            Toast?.Notify(new ToastMessage
            {
                Type = ToastType.Danger,
                Title = "Error",
                HelpText = $"{DateTime.Now}",
                Message = "Error downloading file: " + ex.Message,
            });
        }
    }

    /// <summary>
    /// Drops the card. Its assigner stops rendering, so its requirements are left out of the next
    /// submit.
    /// </summary>
    private void RemoveRoleCard(Guid id)
    {
        RoleCards.RemoveAll(c => c.CardId == id);
        StateHasChanged();

    }

    /// <summary>
    /// Adds a blank card with a new Guid, which renders as an assigner that does not yet have a
    /// role.
    /// </summary>
    private void AddNewRoleCard()
    {
        RoleCards.Add(new RoleCard { CardId = Guid.NewGuid(), Title = string.Empty });
        StateHasChanged();
    }

    /// <summary>
    /// Starts a blank model with its own EditContext and empties the role cards and new uploads.
    /// isSuccess is set to show the success banner.
    /// </summary>
    private void ResetForm()
    {
        calloffDto = new CalloffDto();
        editContext = new Microsoft.AspNetCore.Components.Forms.EditContext(calloffDto);
        RoleCards.Clear();
        UploadedFileDetails.Clear();
        isError = false;
        isSuccess = true;
        fileLimitExceeded = false;
        StateHasChanged();
    }
    /// <summary>
    /// Keeps the switch state and the model in step. Turning the penalty off also clears the
    /// penalty text, so hidden text is never saved.
    /// </summary>
    void SwitchChanged(bool value)
    {
        hasPenalty = value;
        calloffDto.HasPenalty = hasPenalty;
        if (hasPenalty == false)
        {
            calloffDto.Penalty = string.Empty;
        }
    }

    /// <summary>
    /// Renders the page title, the banners, the spinner and the EditForm. Sequence numbers are
    /// fixed literals tied to each position in the code, so the renderer can match frames between
    /// renders. They must stay unique and in ascending order within each method and must not be
    /// computed from loop counters.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<PageTitle>(0);
        // The browser tab title uses the register text even when an existing calloff is being
        // edited.
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(title =>
        {
            title.AddContent(2, Localizer["Calloff.Register.Title"]);
        }));
        builder.CloseComponent();
        if (isSuccess)
        {
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "alert alert-success");
            builder.AddAttribute(5, "role", "alert");
            builder.AddContent(6, Localizer["Calloff.Create.OK"]);
            builder.CloseElement();
        }
        if (isError)
        {
            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "alert alert-danger");
            builder.AddAttribute(9, "role", "alert");
            builder.AddContent(10, Localizer["Calloff.Create.Error"]);
            builder.CloseElement();
        }
        if (isLoading)
        {
            // The spinner is shown above the form rather than replacing it.
            builder.AddMarkupContent(11, "<div class=\"sigma-spinner\"></div>");
        }
        builder.OpenComponent<EditForm>(12);
        builder.AddComponentParameter(13, "EditContext", editContext);
        // The fragment ignores the context parameter and returns BuildFormContent, which reads the
        // component's fields directly.
        builder.AddAttribute(14, "ChildContent", (RenderFragment<Microsoft.AspNetCore.Components.Forms.EditContext>)(context => BuildFormContent));
        builder.CloseComponent();
    }

    /// <summary>
    /// Builds the whole form: a header with the title, status badge and action buttons, then a left
    /// column of calloff fields and role cards, and a right column of penalty, dates, options and
    /// attachments. Most inputs pass Value, ValueChanged and ValueExpression. ValueExpression names
    /// the model field that validation messages and field state are tracked against.
    /// </summary>
    private void BuildFormContent(RenderTreeBuilder form)
    {
        form.OpenElement(15, "div");
        form.AddAttribute(16, "class", "row mb-4");
        form.OpenElement(17, "div");
        form.AddAttribute(18, "class", "col-lg-7 col-12 d-flex align-items-center");
        form.OpenElement(19, "h1");
        form.AddAttribute(20, "class", "fw-bold pe-3 mb-0 text-truncate");
        // A new calloff shows the register title, and an edit shows the edit label followed by the
        // calloff's reference.
        form.AddContent(21, string.IsNullOrEmpty(Id) ? (string)Localizer["Calloff.Register.Title"] : Localizer["NavMenu.EditCalloff"] + " " + calloffDto.Reference);
        form.CloseElement();
        form.AddMarkupContent(22, " ");
        form.OpenElement(23, "span");
        // The badge's CSS class is the lowercased status name. For example, OPEN yields "badge
        // ms-4 open".
        form.AddAttribute(24, "class", "badge ms-4 " + calloffDto.Status.ToString().ToLower());
        form.AddContent(25, calloffDto.Status);
        form.CloseElement();
        form.CloseElement();
        form.OpenElement(27, "div");
        form.AddAttribute(28, "class", "col-lg-5 col-12 text-end mobile-fixed");
        form.OpenComponent<AuthorizeView>(29);
        form.AddComponentParameter(30, "Roles", "SuperAdmin, BidManager");
        // The auth state argument is unused, and the buttons depend only on isEdit and Status.
        form.AddAttribute(31, "ChildContent", (RenderFragment<AuthenticationState>)(authState => BuildStatusActions));
        form.CloseComponent();
        form.AddMarkupContent(92, " ");
        form.OpenComponent<AuthorizeView>(93);
        form.AddComponentParameter(94, "Roles", "UnitManager");
        form.AddAttribute(95, "ChildContent", (RenderFragment<AuthenticationState>)(authState => BuildUnitManagerActions));
        form.CloseComponent();
        form.AddMarkupContent(103, " ");
        form.OpenComponent<Button>(104);
        form.AddComponentParameter(105, "Color", ButtonColor.Secondary);
        form.AddComponentParameter(106, "TooltipTitle", "Back to home");
        form.AddComponentParameter(107, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnCancel));
        form.AddAttribute(108, "ChildContent", (RenderFragment)(content =>
        {
            content.AddContent(109, Localizer["Action.Cancel"]);
        }));
        form.CloseComponent();
        form.CloseElement();
        form.CloseElement();

        // Registers the data annotation rules of the model's type with the EditContext, which is
        // what Validate in SubmitForm checks.
        form.OpenComponent<DataAnnotationsValidator>(111);
        form.CloseComponent();

        form.OpenElement(113, "div");
        form.AddAttribute(114, "class", "row d-flex");
        form.OpenElement(115, "div");
        form.AddAttribute(116, "class", "col-xl-6 col-md-7 col-sm-12");

        form.OpenElement(117, "div");
        form.AddAttribute(118, "class", "mb-3");
        form.OpenElement(119, "label");
        form.AddContent(120, Localizer["Calloff.Reference"]);
        form.CloseElement();
        form.OpenComponent<InputText>(122);
        form.AddComponentParameter(123, "class", "form-control");
        form.AddComponentParameter(124, "Value", calloffDto.Reference);
        form.AddComponentParameter(125, "ValueChanged", EventCallback.Factory.Create<string>(this, value => calloffDto.Reference = value));
        form.AddComponentParameter(126, "ValueExpression", (Expression<Func<string>>)(() => calloffDto.Reference));
        form.CloseComponent();
        AddValidationMessage(form, 128, () => calloffDto.Reference);
        form.CloseElement();

        form.OpenElement(131, "div");
        form.AddAttribute(132, "class", "mb-3");
        form.OpenElement(133, "label");
        form.AddContent(134, Localizer["Calloff.Customer"]);
        form.CloseElement();
        form.OpenComponent<AutoComplete<SelectCompanyOptionDto>>(136);
        // The data provider fetches matches as the user types. OnChanged receives the chosen
        // company object, while Value and ValueChanged only track the displayed company name text.
        form.AddComponentParameter(137, "DataProvider", new AutoCompleteDataProviderDelegate<SelectCompanyOptionDto>(CompanyDataProvider));
        form.AddComponentParameter(138, "PropertyName", "CompanyName");
        form.AddComponentParameter(139, "Placeholder", "Search a company...");
        form.AddComponentParameter(140, "OnChanged", EventCallback.Factory.Create<SelectCompanyOptionDto>(this, company => OnCompanyAutoCompleteChanged(company)));
        form.AddComponentParameter(141, "Value", calloffDto.LimeCompanyName);
        form.AddComponentParameter(142, "ValueChanged", EventCallback.Factory.Create<string>(this, value => calloffDto.LimeCompanyName = value));
        form.AddComponentParameter(143, "ValueExpression", (Expression<Func<string>>)(() => calloffDto.LimeCompanyName));
        form.CloseComponent();
        AddValidationMessage(form, 145, () => calloffDto.LimeCompanyName);
        form.CloseElement();

        form.OpenElement(148, "div");
        form.AddAttribute(149, "class", "mb-3");
        form.OpenElement(150, "label");
        form.AddContent(151, Localizer["Calloff.Agreement"]);
        form.CloseElement();
        // Bound to LimeAgreementId as an int. The first option with value -1 stands for "no
        // agreement", which is the same sentinel the company change handler writes.
        form.OpenComponent<InputSelect<int>>(153);
        form.AddComponentParameter(154, "id", "dropdown");
        form.AddComponentParameter(155, "class", "form-select");
        form.AddComponentParameter(156, "Value", calloffDto.LimeAgreementId);
        form.AddComponentParameter(157, "ValueChanged", EventCallback.Factory.Create<int>(this, value => calloffDto.LimeAgreementId = value));
        form.AddComponentParameter(158, "ValueExpression", (Expression<Func<int>>)(() => calloffDto.LimeAgreementId));
        form.AddComponentParameter(159, "ChildContent", (RenderFragment)(options =>
        {
            options.OpenElement(160, "option");
            options.AddAttribute(161, "value", "-1");
            options.AddAttribute(162, "selected", "selected");
            options.AddContent(163, Localizer["Dropdown.SelectOption"]);
            options.CloseElement();
            foreach (var agreement in AgreementOptions)
            {
                options.OpenElement(164, "option");
                options.AddAttribute(165, "value", agreement.Id);
                options.AddAttribute(166, "title", agreement.ServiceArea);
                options.AddContent(167, agreement.FormatForDisplay());
                options.CloseElement();
            }
        }));
        form.CloseComponent();
        AddValidationMessage(form, 169, () => calloffDto.LimeAgreementId);
        form.CloseElement();

        form.OpenElement(172, "div");
        form.AddAttribute(173, "class", "mb-3");
        form.OpenElement(174, "label");
        form.AddContent(175, Localizer["Calloff.Location"]);
        form.CloseElement();
        form.OpenComponent<InputText>(177);
        form.AddComponentParameter(178, "class", "form-control");
        form.AddComponentParameter(179, "Value", calloffDto.Location);
        form.AddComponentParameter(180, "ValueChanged", EventCallback.Factory.Create<string>(this, value => calloffDto.Location = value));
        form.AddComponentParameter(181, "ValueExpression", (Expression<Func<string>>)(() => calloffDto.Location));
        form.CloseComponent();
        AddValidationMessage(form, 183, () => calloffDto.Location);
        form.CloseElement();

        form.OpenElement(186, "div");
        form.AddAttribute(187, "class", "mb-3 d-flex gap-3");
        form.OpenElement(188, "div");
        form.AddAttribute(189, "class", "w-50");
        form.OpenElement(190, "label");
        form.AddContent(191, Localizer["Calloff.WorkType"]);
        form.CloseElement();
        // The option with an empty value maps to a null WorkType. One option follows for each
        // value of the enum, labelled with its description.
        form.OpenComponent<InputSelect<WorkType?>>(193);
        form.AddComponentParameter(194, "class", "form-control");
        form.AddComponentParameter(195, "Value", calloffDto.WorkType);
        form.AddComponentParameter(196, "ValueChanged", EventCallback.Factory.Create<WorkType?>(this, value => calloffDto.WorkType = value));
        form.AddComponentParameter(197, "ValueExpression", (Expression<Func<WorkType?>>)(() => calloffDto.WorkType));
        form.AddComponentParameter(198, "ChildContent", (RenderFragment)(options =>
        {
            options.OpenElement(199, "option");
            options.AddAttribute(200, "value");
            options.AddContent(201, Localizer["Dropdown.SelectOption"]);
            options.CloseElement();
            foreach (WorkType workType in Enum.GetValues(typeof(WorkType)))
            {
                options.OpenElement(202, "option");
                options.AddAttribute(203, "value", workType);
                options.AddContent(204, workType.GetDescription());
                options.CloseElement();
            }
        }));
        form.CloseComponent();
        AddValidationMessage(form, 206, () => calloffDto.WorkType);
        form.CloseElement();
        form.OpenElement(209, "div");
        form.AddAttribute(210, "class", "w-50");
        form.OpenElement(211, "label");
        form.AddContent(212, Localizer["Calloff.OccupancyRate"]);
        form.CloseElement();
        form.OpenComponent<InputNumber<int?>>(214);
        form.AddComponentParameter(215, "class", "form-control");
        form.AddComponentParameter(216, "Value", calloffDto.OccupancyRate);
        form.AddComponentParameter(217, "ValueChanged", EventCallback.Factory.Create<int?>(this, value => calloffDto.OccupancyRate = value));
        form.AddComponentParameter(218, "ValueExpression", (Expression<Func<int?>>)(() => calloffDto.OccupancyRate));
        form.CloseComponent();
        AddValidationMessage(form, 220, () => calloffDto.OccupancyRate);
        form.CloseElement();
        form.CloseElement();

        form.OpenElement(223, "div");
        form.AddAttribute(224, "class", "mb-3");
        form.OpenElement(225, "label");
        form.AddContent(226, Localizer["Calloff.MaxPrice"]);
        form.CloseElement();
        form.OpenComponent<InputNumber<decimal?>>(228);
        form.AddComponentParameter(229, "class", "form-control");
        form.AddComponentParameter(230, "Value", calloffDto.MaxPrice);
        form.AddComponentParameter(231, "ValueChanged", EventCallback.Factory.Create<decimal?>(this, value => calloffDto.MaxPrice = value));
        form.AddComponentParameter(232, "ValueExpression", (Expression<Func<decimal?>>)(() => calloffDto.MaxPrice));
        form.CloseComponent();
        AddValidationMessage(form, 234, () => calloffDto.MaxPrice);
        form.CloseElement();

        form.OpenElement(237, "div");
        form.AddAttribute(238, "class", "mb-3");
        form.OpenElement(239, "label");
        form.AddContent(240, Localizer["Calloff.Consultants"]);
        form.CloseElement();
        form.OpenComponent<InputNumber<int?>>(242);
        form.AddComponentParameter(243, "class", "form-control");
        form.AddComponentParameter(244, "Value", calloffDto.NumberOfConsultants);
        form.AddComponentParameter(245, "ValueChanged", EventCallback.Factory.Create<int?>(this, value => calloffDto.NumberOfConsultants = value));
        form.AddComponentParameter(246, "ValueExpression", (Expression<Func<int?>>)(() => calloffDto.NumberOfConsultants));
        form.CloseComponent();
        AddValidationMessage(form, 248, () => calloffDto.NumberOfConsultants);
        form.CloseElement();

        form.OpenElement(251, "div");
        form.AddAttribute(252, "class", "mb-3");
        form.OpenElement(253, "label");
        form.AddContent(254, Localizer["Global.Role"]);
        form.AddContent(255, "/");
        form.AddContent(256, Localizer["Global.Roles"]);
        form.CloseElement();
        // The key on CardId keeps each assigner's component instance and state attached to its own
        // card when another card is removed. Each loop iteration gets its own roleCard, so the
        // callbacks and the reference capture refer to the right card.
        foreach (var roleCard in RoleCards)
        {
            form.OpenElement(257, "div");
            form.AddAttribute(258, "class", "pt-2");
            form.SetKey(roleCard.CardId);
            form.OpenComponent<CalloffRoleAssigner>(259);
            form.AddComponentParameter(260, "RoleTitle", roleCard.Title);
            form.AddComponentParameter(261, "RoleData", (IList<RoleTypeDto>)Roles);
            form.AddComponentParameter(262, "OnRoleAdded", EventCallback.Factory.Create<RoleTypeDto>(this, role => HandleRoleAdded(role, roleCard.CardId)));
            form.AddComponentParameter(263, "OnRemove", EventCallback.Factory.Create(this, () => RemoveRoleCard(roleCard.CardId)));
            form.AddComponentParameter(264, "MustRequirementsParam", roleCard.MustRequirements);
            form.AddComponentParameter(265, "NiceRequirementsParam", roleCard.NiceRequirements);
            form.AddComponentParameter(266, "RoleTypeParam", roleCard.RoleType);
            // This capture overwrites AssignerRef with the live component after rendering.
            // SetConsultantRequirementsAsync later reads requirements from it.
            form.AddComponentReferenceCapture(267, assigner => roleCard.AssignerRef = (CalloffRoleAssigner)assigner);
            form.CloseComponent();
            form.CloseElement();
        }
        // The Add Role button appears when there are no cards, or when at least one card has a
        // title. For example, a single card whose role has not been picked hides the button until
        // a role is chosen.
        if (RoleCards.Count == 0 || RoleCards.Any(role => !string.IsNullOrWhiteSpace(role.Title)))
        {
            form.OpenElement(268, "div");
            form.AddAttribute(269, "class", "col-auto pt-2 text-end");
            form.OpenComponent<Button>(270);
            form.AddComponentParameter(271, "Color", ButtonColor.Primary);
            form.AddComponentParameter(272, "Size", ButtonSize.Small);
            form.AddComponentParameter(273, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, AddNewRoleCard));
            form.AddComponentParameter(274, "class", "me-2");
            form.AddAttribute(275, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(276, Localizer["Global.AddRole"]);
            }));
            form.CloseComponent();
            form.CloseElement();
        }
        AddValidationMessage(form, 277, () => calloffDto.ConsultantRequirements);
        form.CloseElement();

        form.OpenElement(280, "div");
        form.AddAttribute(281, "class", "mb-3");
        form.OpenElement(282, "label");
        form.AddContent(283, Localizer["Calloff.Notes"]);
        form.CloseElement();
        form.OpenComponent<InputTextArea>(285);
        form.AddComponentParameter(286, "class", "form-control");
        form.AddComponentParameter(287, "Rows", "10");
        form.AddComponentParameter(288, "Value", calloffDto.Notes);
        form.AddComponentParameter(289, "ValueChanged", EventCallback.Factory.Create<string>(this, value => calloffDto.Notes = value));
        form.AddComponentParameter(290, "ValueExpression", (Expression<Func<string>>)(() => calloffDto.Notes));
        form.CloseComponent();
        AddValidationMessage(form, 292, () => calloffDto.Notes);
        form.CloseElement();
        form.CloseElement();

        form.OpenElement(295, "div");
        form.AddAttribute(296, "class", "col-xl-5 col-md-5 col-sm-12 offset-xl-1");
        form.OpenElement(297, "div");
        form.AddAttribute(298, "class", "mb-3 mt-4");
        form.OpenComponent<Switch>(299);
        // The switch binds to hasPenalty rather than the model, and SwitchChanged copies the value
        // into calloffDto and clears the text when the switch is turned off.
        form.AddComponentParameter(300, "Value", hasPenalty);
        form.AddComponentParameter(301, "ValueExpression", (Expression<Func<bool>>)(() => hasPenalty));
        form.AddComponentParameter(302, "ValueChanged", EventCallback.Factory.Create<bool>(this, SwitchChanged));
        form.AddComponentParameter(303, "Label", (string)Localizer["Calloff.Penalty"]);
        form.CloseComponent();
        form.CloseElement();
        if (hasPenalty)
        {
            form.OpenElement(304, "div");
            form.AddAttribute(305, "class", "mb-3");
            form.OpenComponent<InputTextArea>(306);
            form.AddComponentParameter(307, "class", "form-control");
            form.AddComponentParameter(308, "Rows", "5");
            form.AddComponentParameter(309, "Placeholder", Localizer["Calloff.Penalty.Placeholder"]);
            form.AddComponentParameter(310, "Value", calloffDto.Penalty);
            form.AddComponentParameter(311, "ValueChanged", EventCallback.Factory.Create<string>(this, value => calloffDto.Penalty = value));
            form.AddComponentParameter(312, "ValueExpression", (Expression<Func<string>>)(() => calloffDto.Penalty));
            form.CloseComponent();
            AddValidationMessage(form, 314, () => calloffDto.Penalty);
            form.CloseElement();
        }

        form.OpenElement(316, "div");
        form.AddAttribute(317, "class", "mb-3");
        form.OpenElement(318, "label");
        form.AddContent(319, Localizer["Calloff.Deadline"]);
        form.CloseElement();
        form.OpenElement(321, "div");
        form.AddAttribute(322, "class", "row");
        form.OpenElement(323, "div");
        form.AddAttribute(324, "class", "col-6");
        form.OpenComponent<DateInput<DateTime?>>(325);
        form.AddComponentParameter(326, "EnableMinMax", true);
        // The deadline cannot be set before today.
        form.AddComponentParameter(327, "Min", (DateTime?)DateTime.Today);
        form.AddComponentParameter(328, "DateChanged", "OnDateChanged");
        form.AddComponentParameter(329, "Value", calloffDto.DeadlineDate);
        form.AddComponentParameter(330, "ValueChanged", EventCallback.Factory.Create<DateTime?>(this, value => calloffDto.DeadlineDate = value));
        form.AddComponentParameter(331, "ValueExpression", (Expression<Func<DateTime?>>)(() => calloffDto.DeadlineDate));
        form.CloseComponent();
        AddValidationMessage(form, 333, () => calloffDto.DeadlineDate);
        form.CloseElement();
        form.OpenElement(336, "div");
        form.AddAttribute(337, "class", "col-6");
        form.OpenComponent<TimeInput<TimeOnly?>>(338);
        form.AddComponentParameter(339, "class", "form-control");
        form.AddComponentParameter(340, "Placeholder", "Enter Time");
        form.AddComponentParameter(341, "Value", calloffDto.DeadlineTime);
        form.AddComponentParameter(342, "ValueChanged", EventCallback.Factory.Create<TimeOnly?>(this, value => calloffDto.DeadlineTime = value));
        form.AddComponentParameter(343, "ValueExpression", (Expression<Func<TimeOnly?>>)(() => calloffDto.DeadlineTime));
        form.CloseComponent();
        AddValidationMessage(form, 345, () => calloffDto.DeadlineTime);
        form.CloseElement();
        form.CloseElement();
        form.CloseElement();

        form.OpenElement(348, "div");
        form.AddAttribute(349, "class", "mb-3");
        form.OpenElement(350, "label");
        form.AddContent(351, Localizer["Calloff.StartDate"]);
        form.CloseElement();
        form.OpenComponent<DateInput<DateTime?>>(353);
        form.AddComponentParameter(354, "Value", calloffDto.StartDate);
        form.AddComponentParameter(355, "ValueExpression", (Expression<Func<DateTime?>>)(() => calloffDto.StartDate));
        form.AddComponentParameter(356, "EnableMinMax", true);
        form.AddComponentParameter(357, "Min", (DateTime?)DateTime.Today);
        // Changes go through StartDateChanged instead of direct assignment, so the end date is
        // reset and its minimum moves with the start.
        form.AddComponentParameter(358, "ValueChanged", EventCallback.Factory.Create<DateTime?>(this, value => StartDateChanged(value)));
        form.CloseComponent();
        AddValidationMessage(form, 360, () => calloffDto.StartDate);
        form.CloseElement();

        form.OpenElement(363, "div");
        form.AddAttribute(364, "class", "mb-3");
        form.OpenElement(365, "label");
        form.AddContent(366, Localizer["Calloff.EndDate"]);
        form.CloseElement();
        form.OpenComponent<DateInput<DateTime?>>(368);
        form.AddComponentParameter(369, "EnableMinMax", true);
        form.AddComponentParameter(370, "Min", calloffMinDate);
        // The end date stays disabled until a start date has been picked in this session.
        form.AddComponentParameter(371, "Disabled", disableEndDate);
        form.AddComponentParameter(372, "Value", calloffDto.EndDate);
        form.AddComponentParameter(373, "ValueChanged", EventCallback.Factory.Create<DateTime?>(this, value => calloffDto.EndDate = value));
        form.AddComponentParameter(374, "ValueExpression", (Expression<Func<DateTime?>>)(() => calloffDto.EndDate));
        form.CloseComponent();
        AddValidationMessage(form, 376, () => calloffDto.EndDate);
        form.CloseElement();

        form.OpenElement(379, "div");
        form.AddAttribute(380, "class", "mb-3");
        form.OpenElement(381, "label");
        form.AddContent(382, Localizer["Calloff.Restrictions"]);
        form.CloseElement();
        form.OpenComponent<InputText>(384);
        form.AddComponentParameter(385, "class", "form-control");
        form.AddComponentParameter(386, "Value", calloffDto.Restrictions);
        form.AddComponentParameter(387, "ValueChanged", EventCallback.Factory.Create<string>(this, value => calloffDto.Restrictions = value));
        form.AddComponentParameter(388, "ValueExpression", (Expression<Func<string>>)(() => calloffDto.Restrictions));
        form.CloseComponent();
        form.CloseElement();

        form.OpenElement(390, "div");
        form.AddAttribute(391, "class", "mb-3");
        form.OpenComponent<Switch>(392);
        form.AddComponentParameter(393, "Label", (string)Localizer["Calloff.SingleCvSubmit"]);
        form.AddComponentParameter(394, "Value", calloffDto.SingleCvSubmit);
        form.AddComponentParameter(395, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => calloffDto.SingleCvSubmit = value));
        form.AddComponentParameter(396, "ValueExpression", (Expression<Func<bool>>)(() => calloffDto.SingleCvSubmit));
        form.CloseComponent();
        form.CloseElement();

        form.OpenElement(398, "div");
        form.AddAttribute(399, "class", "mb-3");
        form.OpenElement(400, "label");
        form.AddContent(401, Localizer["Calloff.ExternalLink"]);
        form.CloseElement();
        form.OpenComponent<InputText>(403);
        form.AddComponentParameter(404, "class", "form-control");
        form.AddComponentParameter(405, "Value", calloffDto.LinkToCallOff);
        form.AddComponentParameter(406, "ValueChanged", EventCallback.Factory.Create<string>(this, value => calloffDto.LinkToCallOff = value));
        form.AddComponentParameter(407, "ValueExpression", (Expression<Func<string>>)(() => calloffDto.LinkToCallOff));
        form.CloseComponent();
        form.CloseElement();

        form.OpenElement(409, "div");
        form.AddAttribute(410, "class", "mb-3");
        form.OpenElement(411, "label");
        form.AddAttribute(412, "class", "form-label");
        form.AddContent(413, Localizer["Calloff.Attachments"]);
        form.CloseElement();
        // One InputFile is rendered per selection made so far, each keyed by its index. All of
        // them share one handler, and only the last is visible.
        for (int index = 0; index < NumberOfInputFiles; index++)
        {
            form.OpenComponent<InputFile>(414);
            form.AddComponentParameter(415, "OnChange", EventCallback.Factory.Create<InputFileChangeEventArgs>(this, HandleFilesSelected));
            form.AddComponentParameter(416, "class", "form-control");
            form.AddComponentParameter(417, "style", GetInputFileStyle(index));
            form.AddComponentParameter(418, "Accept", ".pdf,.doc,.docx,.xls,.ppt,.xlsx,.pptx,image/*");
            form.AddComponentParameter(419, "Multiple", "true");
            form.SetKey(index);
            form.CloseComponent();
        }
        if (fileLimitExceeded)
        {
            form.OpenElement(420, "div");
            form.AddAttribute(421, "class", "text-danger");
            form.AddContent(422, Localizer["Global.FileSizeExceeded"]);
            form.CloseElement();
        }
        form.OpenElement(423, "ul");
        form.AddAttribute(424, "class", "list-group mt-3");
        // Lists new uploads first, followed by stored attachments of type FILE. Removing either
        // kind goes through RemoveFile, which matches by name.
        var fileNames = UploadedFileDetails.Select(uploaded => uploaded.Name)
            .Concat(ExistingFiles.Where(existing => existing.Type == AttachmentType.FILE).Select(existing => existing.FileName));
        foreach (var file in fileNames)
        {
            form.OpenElement(425, "li");
            form.AddAttribute(426, "class", "list-group-item d-flex justify-content-between align-items-center");
            form.AddContent(427, file);
            form.AddMarkupContent(428, " ");
            form.OpenComponent<Button>(429);
            form.AddComponentParameter(430, "Color", ButtonColor.Primary);
            form.AddComponentParameter(431, "Outline", true);
            form.AddComponentParameter(432, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => RemoveFile(file)));
            form.AddAttribute(433, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<Icon>(434);
                content.AddComponentParameter(435, "Name", IconName.X);
                content.CloseComponent();
            }));
            form.CloseComponent();
            form.CloseElement();
        }
        form.CloseElement();
        // In edit mode, lists the FILE-type attachments of every contribution that have a
        // non-empty name. Each has a download button and a remove button.
        if (isEdit && calloffDto.AttachmentContributions.Any())
        {
            form.OpenElement(436, "ul");
            form.AddAttribute(437, "class", "list-group mt-3");
            foreach (var contribution in calloffDto.AttachmentContributions)
            {
                foreach (var attachment in contribution.Files)
                {
                    if (!string.IsNullOrEmpty(attachment.FileName) && attachment.Type == AttachmentType.FILE)
                    {
                        form.OpenElement(438, "li");
                        form.AddAttribute(439, "class", "list-group-item d-flex justify-content-end align-items-center");
                        form.OpenElement(440, "span");
                        form.AddAttribute(441, "class", "file-name-showed");
                        form.AddContent(442, attachment.FileName);
                        form.CloseElement();
                        form.AddMarkupContent(443, " ");
                        form.OpenComponent<Button>(444);
                        form.AddComponentParameter(445, "class", "botton-download");
                        form.AddComponentParameter(446, "Color", ButtonColor.Primary);
                        form.AddComponentParameter(447, "Size", ButtonSize.Small);
                        form.AddComponentParameter(448, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnDownloadClick(attachment.FileName, attachment.Type)));
                        form.AddAttribute(449, "ChildContent", (RenderFragment)(content =>
                        {
                            content.AddContent(450, Localizer["CalloffInfo.DownloadButton"]);
                        }));
                        form.CloseComponent();
                        form.AddMarkupContent(451, " ");
                        form.OpenComponent<Button>(452);
                        form.AddComponentParameter(453, "Color", ButtonColor.Primary);
                        form.AddComponentParameter(454, "Outline", true);
                        form.AddComponentParameter(455, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => RemoveFile(attachment.FileName)));
                        form.AddAttribute(456, "ChildContent", (RenderFragment)(content =>
                        {
                            content.OpenComponent<Icon>(457);
                            content.AddComponentParameter(458, "Name", IconName.X);
                            content.CloseComponent();
                        }));
                        form.CloseComponent();
                        form.CloseElement();
                    }
                }
            }
            form.CloseElement();
        }
        form.CloseElement();
        form.CloseElement();
        form.CloseElement();
    }

    /// <summary>
    /// Chooses the action buttons from the edit mode and current status. A new draft offers Save as
    /// Draft and Publish, and an edited draft offers Publish and Save as draft. OPEN offers Save as
    /// Draft and a Save that republishes. INPROGRESS offers Save as Submitted and a Save that keeps
    /// it in progress. Any other status gets no buttons, and a new calloff gets the first pair only
    /// when its initial Status is DRAFT.
    /// </summary>
    private void BuildStatusActions(RenderTreeBuilder actions)
    {
        if (!isEdit && calloffDto.Status == CalloffStatus.DRAFT)
        {
            // Each button takes seven sequence numbers starting at the one given. Here that is 32
            // to 38, then 39 for the spacer, then 40 to 46. The next branch starts at 47.
            AddActionButton(actions, 32, ButtonColor.Info, "Save now and publish later", SaveAsDraft, Localizer["Action.SaveAsDraft"]);
            actions.AddMarkupContent(39, " ");
            AddActionButton(actions, 40, ButtonColor.Primary, "Fill all and publish", SaveAsPublish, Localizer["Action.Publish"]);
        }
        else if (isEdit && calloffDto.Status == CalloffStatus.DRAFT)
        {
            AddActionButton(actions, 47, ButtonColor.Primary, "Fill all and publish", SaveAsPublish, Localizer["Action.Publish"]);
            actions.AddMarkupContent(54, " ");
            AddActionButton(actions, 55, ButtonColor.Info, "Save it now", SaveAsDraft, "Save");
        }
        else if (calloffDto.Status == CalloffStatus.OPEN)
        {
            AddActionButton(actions, 62, ButtonColor.Primary, "Save now and publish later", SaveAsDraft, Localizer["Action.SaveAsDraft"]);
            actions.AddMarkupContent(69, " ");
            AddActionButton(actions, 70, ButtonColor.Info, "Save it now", SaveAsPublish, " Save ");
        }
        else if (calloffDto.Status == CalloffStatus.INPROGRESS)
        {
            AddActionButton(actions, 77, ButtonColor.Primary, "Save as Submitted", SaveAsSubmitted, "Save as Submitted");
            actions.AddMarkupContent(84, " ");
            AddActionButton(actions, 85, ButtonColor.Info, "Save it now", SaveAsInProgress, " Save ");
        }
    }

    /// <summary>
    /// Unit managers get a single Save that always sets the status to INPROGRESS, whatever the
    /// current status is. It uses sequence numbers 96 to 102.
    /// </summary>
    private void BuildUnitManagerActions(RenderTreeBuilder actions)
    {
        AddActionButton(actions, 96, ButtonColor.Info, "Save it now", SaveAsInProgress, "Save");
    }

    /// <summary>
    /// Renders one Button using sequence through sequence + 6. Call sites must therefore leave at
    /// least seven free numbers before the next literal.
    /// </summary>
    private void AddActionButton(RenderTreeBuilder builder, int sequence, ButtonColor color, string tooltipTitle, Func<Task> onClick, string text)
    {
        builder.OpenComponent<Button>(sequence);
        builder.AddComponentParameter(sequence + 1, "Color", color);
        builder.AddComponentParameter(sequence + 2, "TooltipTitle", tooltipTitle);
        builder.AddComponentParameter(sequence + 3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
        builder.AddComponentParameter(sequence + 4, "class", "me-3");
        builder.AddAttribute(sequence + 5, "ChildContent", (RenderFragment)(content =>
        {
            content.AddContent(sequence + 6, text);
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Renders a validation message for the field named by the expression, using sequence and
    /// sequence + 1. TValue is inferred from the expression, so the message component's type
    /// matches the field's type.
    /// </summary>
    private static void AddValidationMessage<TValue>(RenderTreeBuilder builder, int sequence, Expression<Func<TValue>> field)
    {
        builder.OpenComponent<ValidationMessage<TValue>>(sequence);
        builder.AddComponentParameter(sequence + 1, "For", field);
        builder.CloseComponent();
    }
}
