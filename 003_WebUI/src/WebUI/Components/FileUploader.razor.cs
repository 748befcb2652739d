/*
 * Checks files picked in the browser against a file-count limit and a per-file size limit, and
 * keeps the accepted ones in the parent-supplied SelectedFiles list. Both checks and the
 * FileLimitReached flag count only existing attachments of type ANDERE. Removing by name takes a
 * new selection first and otherwise an existing ANDERE attachment, editing the cascaded list in
 * place.
 */
using Application.Abstractions;
using Application.Constants;
using Application.Models.CallOffDto;
using Application.Models.VacancyDto;
using BlazorBootstrap;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.Extensions.Localization;
using WebUI.Locales;

namespace WebUI.Components;

public partial class FileUploader : ComponentBase
{
    [Inject] IStringLocalizer<Resource> Localizer { get; set; } = default!;
    [Inject] ToastService ToastService { get; set; } = default!;

    // Params
    [Parameter]
    public EventCallback<(string, AttachmentType)> OnFileDownload { get; set; }

    [Parameter] public required string Title { get; set; }

    [Parameter] public List<IBrowserFile> SelectedFiles { get; set; } = [];

    [CascadingParameter]
    public List<CalloffAttachmentDto> ExistingFiles { get; set; } = [];

    private long _fileSizeLimitInMB;

    [Parameter]
    public long FileSizeLimitInMB
    {
        get => _fileSizeLimitInMB;
        set
        {
            _fileSizeLimitInMB = value;
            // 1048576 bytes is one MB, so a value of 5 gives 5,242,880 bytes.
            FileSizeLimit = 1048576 * _fileSizeLimitInMB;
        }
    }

    [Parameter]
    public int MaxAllowedFiles { get; set; } = 1;

    private long FileSizeLimit { get; set; }

    private bool FileLimitReached;

    // Methods
    private void HandleInputFiles(InputFileChangeEventArgs e)
    {
        // New, already selected and existing ANDERE files are counted together, so one over the
        // limit rejects the whole batch; for example, a limit of 3 with one existing, one selected
        // and two new gives 4 > 3.
        if (e
            .GetMultipleFiles(10)
            .Count +
            SelectedFiles
            .Count +
            ExistingFiles
            .Where(item => item.Type == AttachmentType.ANDERE)
            .ToList()
            .Count > MaxAllowedFiles)
        {
            ToastService
                .Notify(new(ToastType.Info, IconName.ExclamationTriangle, "Information", $"{DateTime.Now}", $"{Localizer["FileUploader.TooManyFiles"]} {MaxAllowedFiles}."));
        }
        else if (e.GetMultipleFiles(10).Any(f => f.Size > FileSizeLimit))
        {
            // This check runs only when the count fits, and one oversized file rejects the whole
            // batch.
            ToastService
            .Notify(new(ToastType.Info, IconName.ExclamationTriangle, "Information", $"{DateTime.Now}", $"{Localizer["FileUploader.TooLargeFiles"]} {FileSizeLimitInMB} mb."));
        }
        else
        {
            // Adds to the parameter list object itself, so the parent holding that list sees the
            // new files.
            SelectedFiles
                .AddRange(e.GetMultipleFiles(10));

            ToggleFileLimit();
        }
    }

    private void RemoveFile(string file)
    {
        int indexToRemoveSelected = SelectedFiles
            .FindIndex(item => item.Name == file);
        int indexToRemoveExisting = ExistingFiles
            .FindIndex(item => item.FileName == file && item.Type == AttachmentType.ANDERE);

        // When a name matches both lists, only the new selection loses the file.
        if (indexToRemoveSelected != -1)
            SelectedFiles
                .RemoveAt(indexToRemoveSelected);
        else if (indexToRemoveExisting != -1)
            ExistingFiles
                .RemoveAt(indexToRemoveExisting);

        ToggleFileLimit();

        StateHasChanged();
    }

    private void ToggleFileLimit()
    {
        // Uses >=, so with a limit of 1 a single file already sets the flag.
        FileLimitReached =
                    SelectedFiles
                        .Count +
                    ExistingFiles
                        .Count(item => item.Type == AttachmentType.ANDERE) >= MaxAllowedFiles;
    }
}
