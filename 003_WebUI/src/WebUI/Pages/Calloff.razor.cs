/*
 * Blazor page, open only to the three listed roles, that loads a call-off by the route Id, lets
 * the signed-in user upload CVs with notes, and lets them download the call-off's attachments. On
 * first load, OnInitializedAsync fetches the call-off and then pre-fills the form from the user's
 * earlier contribution. The prefill has to run second because it reads CalloffInfo. Submitting,
 * loading and downloading each show failures as a danger toast instead of letting the exception
 * escape.
 */
using Application.Constants;
using Application.Models.CallOffDto;
using BlazorBootstrap;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using System.Security.Claims;
using WebUI.Locales;
using WebUI.Services.Interfaces;
using WebUI.UIModels;

namespace WebUI.Pages
{
    [Authorize(Roles = $"{UserRoles.SuperAdmin},{UserRoles.BidManager},{UserRoles.UnitManager}")]
    public partial class Calloff : ComponentBase
    {
        /// <summary>
        /// Set to true while the call-off loads or a submit runs, and set back to false in each
        /// finally block.
        /// </summary>
        private bool isLoading;

        [Inject] private IStringLocalizer<Resource> Localizer { get; set; } = null!;
        [Inject] private ICalloffClientService CalloffClientService { get; set; } = null!;
        [Inject] private IStorageClientService StorageClientService { get; set; } = null!;
        [Inject] private ToastService Toast { get; set; } = null!;
        [Inject] private NavigationManager Navigation { get; set; } = null!;
        [Parameter] public string Id { get; set; } = null!;
        [CascadingParameter] private Task<AuthenticationState> AuthenticationState { get; set; } = null!;

        /// <summary>
        /// Starts as an empty DTO and is replaced once GetCalloffInfo returns.
        /// </summary>
        private CalloffDto CalloffInfo { get; set; } = new CalloffDto();
        /// <summary>
        /// Form state: the notes text, files the user already uploaded, and newly attached CVs that
        /// SubmitUnitManagerDetails sends.
        /// </summary>
        private OfferedCandiatesInfo OfferedCandiatesInfo { get; set; } = new OfferedCandiatesInfo();

        protected override async Task OnInitializedAsync()
        {
            try
            {
                isLoading = true;
                // Must finish before the prefill step, which looks up contributions on this
                // object.
                CalloffInfo = await GetCalloffInfo();
                await GetExisitngCandidateInfoAsync();
                StateHasChanged();
            }
            catch (Exception ex)
            {
                // Failures from either step land here, including the Id and service checks in
                // GetCalloffInfo, so the page stays on whatever data was set before the failure.
                Toast?.Notify(new(ToastType.Danger, IconName.Alarm, "Error", $"{DateTime.Now}", $"Error: {ex.Message}"));
            }
            finally
            {
                isLoading = false;
                StateHasChanged();
            }
        }

        /// <summary>
        /// Throws instead of returning an empty result, so the caller's catch turns a missing
        /// service or blank Id into a toast.
        /// </summary>
        public async Task<CalloffDto> GetCalloffInfo()
        {
            if (CalloffClientService is null)
            {
                throw new InvalidOperationException("CalloffClientService is not initialized.");
            }

            if (string.IsNullOrEmpty(Id))
            {
                throw new ArgumentException("Id cannot be null or empty.", nameof(Id));
            }


            return await CalloffClientService.GetCalloff(Id);
        }

        /// <summary>
        /// Finds the current user's contribution by reading the preferred_username claim from the
        /// first identity and comparing it case-sensitively with AuthorEmail; the first match wins.
        /// With no such claim, userEmail is null.
        /// </summary>
        private async Task GetExisitngCandidateInfoAsync()
        {
            if (CalloffInfo.CvContributions.Count > 0)
            {
                var authState = await AuthenticationState;
                var user = authState.User.Identities.First().Claims.ToList();
                
                var userEmail = user?.FirstOrDefault(x => x.Type.Equals("preferred_username", StringComparison.OrdinalIgnoreCase))?.Value;
                var existingCv = CalloffInfo.CvContributions.FirstOrDefault(c => c.AuthorEmail == userEmail);
                
                if(existingCv != null)
                {
                    // Only the matched contribution's notes and files are copied; the
                    // new-attachment list is left untouched.
                    OfferedCandiatesInfo.Text = existingCv.Notes;
                    OfferedCandiatesInfo.ExistingFiles = (List<CalloffAttachmentDto>)existingCv.Files;
                }

            }
        }

        private async Task SubmitUnitManagerDetails()
        {
            // isLoading is not reset when the service check below throws, so the spinner overlay
            // stays up in that case.
            isLoading = true;
            if (CalloffClientService is null)
            {
                throw new InvalidOperationException("CalloffClientService is not initialized.");
            }

            try
            {
                // With no new CVs attached, nothing is sent and the user stays on the page, so
                // edited notes alone are not saved.
                if (OfferedCandiatesInfo.AttachedCvs.Count > 0)
                {
                    await StorageClientService.UploadFilesAndUpdateCalloffAsync(OfferedCandiatesInfo.AttachedCvs, CalloffInfo.Id, AttachmentType.CV, OfferedCandiatesInfo.Text);
                    // Navigation happens only after the upload call returns; on failure the catch
                    // shows a toast and the form stays filled.
                    Navigation.NavigateTo("/");
                }
            }
            catch (Exception ex)
            {
                Toast?.Notify(new(ToastType.Danger, IconName.Alarm, "Error", $"{DateTime.Now}", $"Error: {ex.Message}"));
            }
            finally
            {
                isLoading = false;
                StateHasChanged();
            }
        }

        /// <summary>
        /// Unpacks a single tuple argument into the two parameters OnDownloadClick takes.
        /// </summary>
        private async Task HandleFileDownload((string fileName, AttachmentType attachmentType) args)
        {
            var (fileName, attachmentType) = args;
            await OnDownloadClick(fileName, attachmentType);
        }

        private async Task OnDownloadClick(string fileName, AttachmentType attachmentType)
        {
            try
            {
                var fileContent = await StorageClientService.DownloadAttachmentAsync(fileName, CalloffInfo.Id, attachmentType);
                // A fixed generic binary type is sent whatever the file's real format, so the
                // browser receives it as a plain download.
                var contentType = "application/octet-stream";

                await JSRuntime.InvokeVoidAsync("downloadFile", fileName, contentType, fileContent);
            }
            catch (Exception ex)
            {
                Toast?.Notify(new(ToastType.Danger, IconName.Alarm, "Error", $"{DateTime.Now}", $"Error downloading file: {ex.Message}"));
            }
        }

    }
}
