/*
 * Code-behind for a component that shows one call-off, held in CalloffInfo. Attachment downloads
 * fetch a URL from the storage service and hand it to a JavaScript downloadFile function, while CV
 * downloads and unit-manager saves are only forwarded to the parent's callbacks. Won and Lost
 * first set CalloffInfo.Status, then SubmitEditForm reads that status and persists it.
 */
using Application.Constants;
using Application.Models.CallOffDto;
using BlazorBootstrap;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using WebUI.Locales;
using WebUI.Services.Interfaces;

namespace WebUI.Components;

public partial class CalloffDetails
{
    [Inject]
    private IStringLocalizer<Resource> Localizer { get; set; } = default!;

    [Inject]
    private IStorageClientService StorageService { get; set; } = default!;

    [Inject]
    private ICalloffClientService CalloffClientService { get; set; } = default!;

    [Inject]
    private ToastService? Toast { get; set; }

    [Inject]
    private IJSRuntime JSRuntime { get; set; } = default!;

    [Inject]
    private NavigationManager Navigation { get; set; } = default!;

    [Parameter]
    public EventCallback<(string FileName, AttachmentType AttachmentType)> OnFileDownload { get; set; }

    [Parameter]
    public required CalloffDto CalloffInfo { get; set; }

    [Parameter]
    public EventCallback OnUnitManagerSave { get; set; }

    /// <summary>
    /// Recomputed on every parameter set, so it follows the status the parent last passed in; only
    /// Published and Ongoing qualify.
    /// </summary>
    bool IsStatusEligibleForUnitManagerSave = false;

    protected override void OnParametersSet()
    {
        IsStatusEligibleForUnitManagerSave = CalloffInfo.Status == CalloffStatus.Published ||
                                             CalloffInfo.Status == CalloffStatus.Ongoing;
    }

    private async Task HandleCVDownload((string FileName, AttachmentType AttachmentType) args)
    {
        await OnFileDownload.InvokeAsync(args);
    }

    private async Task OnDownloadClick(string fileName, AttachmentType attachmentType)
    {
        try
        {
            // The raw stored name is used for the lookup; only the name the browser saves under is
            // cleaned.
            var downloadUrl = await StorageService.DownloadAttachmentAsync(fileName, CalloffInfo.Id, attachmentType);

            var contentType = "application/octet-stream";

            await JSRuntime.InvokeVoidAsync("downloadFile", CleanFileName(fileName), contentType, downloadUrl);
        }
        catch (Exception ex)
        {
            // Any failure becomes a danger toast; nothing is shown if no ToastService was
            // injected.
            Toast?.Notify(new ToastMessage(ToastType.Danger, IconName.ExclamationTriangleFill, "Error", $"{DateTime.Now}", $"Error downloading file: {ex.Message}"));
        }
    }

    /// <summary>
    /// Keeps the part before the first pipe plus the extension from the last dot, e.g.
    /// "report|abc.pdf": pipe at 6, dot at 10, giving "report.pdf". Null or empty gives empty; no
    /// pipe, no dot, or a dot before the pipe returns the input unchanged.
    /// </summary>
    public static string CleanFileName(string line)
    {
        if (string.IsNullOrEmpty(line))
            return string.Empty;

        var firstPipeIndex = line.IndexOf('|');
        var lastDotIndex = line.LastIndexOf('.');

        if (firstPipeIndex == -1 || lastDotIndex == -1 || lastDotIndex <= firstPipeIndex)
            return line;

        var removed = line.Substring(0, firstPipeIndex);
        var fileExtension = line.Substring(lastDotIndex);

        var final = removed + fileExtension;

        return final;
    }

    public async Task EditCalloff()
    {
        var contributionId = CalloffInfo.Id.ToString();

        Navigation?.NavigateTo($"edit-calloff".ToLower() + "/" + contributionId);
        await Task.CompletedTask;
    }

    private async Task SaveAsWon()
    {
        // Mutates the parent's object, so the new status is visible locally even if the update
        // fails.
        CalloffInfo.Status = CalloffStatus.Won;
        await SubmitEditForm();
    }

    private async Task SaveAsLost()
    {
        CalloffInfo.Status = CalloffStatus.Lost;
        await SubmitEditForm();
    }

    private void OnCancel()
    {
        Navigation?.NavigateTo("/");
    }

    async Task SubmitEditForm()
    {
        var id = CalloffInfo.Id.ToString();

        // Sends a freshly fetched call-off with only the status copied over, so other local
        // changes to CalloffInfo are not saved.
        var callOff = await CalloffClientService.GetCalloff(id);

        callOff.Status = CalloffInfo.Status;
        await CalloffClientService.UpdateCalloff(callOff);
    }

    private async Task HandleUnitManagerSave()
    {
        if (OnUnitManagerSave.HasDelegate)
        {
            await OnUnitManagerSave.InvokeAsync();
        }
    }
}
