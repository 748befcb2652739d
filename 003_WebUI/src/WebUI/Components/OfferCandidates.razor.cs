/*
 * Renders the offered-candidates part of a call-off form, but only while Status is Draft or
 * ApprovedByPmo; in any other status it renders nothing. It builds an EditForm over
 * OfferedCandiates with a text area bound to its Text, a validation message for that field, and a
 * CV uploader. The uploader gets the existing attachments as a cascading value and the attached
 * CVs as a parameter. Download requests from the uploader pass unchanged through HandleCVDownload
 * to the parent's OnFileDownload callback.
 */
using System.Linq.Expressions;
using Application.Constants;
using Application.Models.CallOffDto;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using WebUI.Locales;
using WebUI.UIModels;

namespace WebUI.Components;

[Authorize(Roles = "UnitManager")]
public class OfferCandidates : ComponentBase
{
    [Inject] private IStringLocalizer<Resource> Localizer { get; set; }
    [Parameter] public CalloffStatus Status { get; set; }
    [Parameter] public OfferedCandiatesInfo OfferedCandiates { get; set; }
    [Parameter] public CalloffFileContributionDto CvContribution { get; set; }
    [Parameter] public EventCallback<(string FileKey, AttachmentType Type)> OnFileDownload { get; set; }

    /// <summary>
    /// The `or` pattern is true for exactly these two statuses and false for every other one.
    /// </summary>
    private bool IsStatusEligibleForDisplay => Status is CalloffStatus.Draft or CalloffStatus.ApprovedByPmo;

    private async Task HandleCVDownload((string FileKey, AttachmentType Type) args)
    {
        // If the parent bound no handler, the default EventCallback completes without doing
        // anything.
        await OnFileDownload.InvokeAsync(args);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Returning early emits no frames at all, not even the separator line.
        if (!IsStatusEligibleForDisplay)
        {
            return;
        }

        builder.AddMarkupContent(0, "<hr>");
        builder.OpenComponent<EditForm>(1);
        // OfferedCandiates must be non-null in the eligible statuses, because EditForm needs a
        // model and BuildFormContent dereferences it directly.
        builder.AddComponentParameter(2, "Model", OfferedCandiates);
        // The EditContext argument is ignored. The method group is returned as the RenderFragment
        // for the form body.
        builder.AddAttribute(3, "ChildContent", (RenderFragment<EditContext>)(context => BuildFormContent));
        builder.CloseComponent();
    }

    private void BuildFormContent(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "row mt-4");

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "col-xl-6 col-md-7 col-sm-12");
        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "mb-3");
        builder.OpenElement(6, "label");
        builder.AddAttribute(7, "class", "form-label");
        builder.OpenElement(8, "strong");
        builder.AddContent(9, Localizer["OfferCandidate.Text.Label"].Value);
        builder.CloseElement();
        builder.OpenElement(10, "em");
        builder.AddAttribute(11, "class", "text-muted");
        builder.AddContent(12, Localizer["OfferCandidate.Text.Description"].Value);
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenComponent<InputTextArea>(13);
        builder.AddAttribute(14, "class", "form-control");
        builder.AddAttribute(15, "Rows", "10");
        builder.AddComponentParameter(16, "Value", OfferedCandiates.Text);
        // The setter writes straight into the shared model object, so the parent sees edits
        // without any separate callback.
        builder.AddComponentParameter(17, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { OfferedCandiates.Text = value; }));
        // The ValueExpression identifies the Text field so the EditContext can track and validate
        // it.
        builder.AddComponentParameter(18, "ValueExpression", (Expression<Func<string>>)(() => OfferedCandiates.Text));
        builder.CloseComponent();

        builder.OpenComponent<ValidationMessage<string>>(19);
        // This must point at the same member as the input's ValueExpression so that messages for
        // Text appear here.
        builder.AddComponentParameter(20, "For", (Expression<Func<string>>)(() => OfferedCandiates.Text));
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(21, "div");
        builder.AddAttribute(22, "class", "col-xl-4 col-md-4 col-sm-12 offset-xl-1");
        builder.OpenElement(23, "div");
        builder.AddAttribute(24, "class", "row d-flex");
        // Any descendant that declares a cascading parameter of this list type receives
        // ExistingFiles, matched by type.
        builder.OpenComponent<CascadingValue<List<CalloffAttachmentDto>>>(25);
        builder.AddComponentParameter(26, "Value", OfferedCandiates.ExistingFiles);
        builder.AddComponentParameter(27, "ChildContent", (RenderFragment)(uploaderBuilder =>
        {
            uploaderBuilder.OpenComponent<FileUploader>(0);
            uploaderBuilder.AddComponentParameter(1, "Title", Localizer["Global.UploadCVs"].Value);
            uploaderBuilder.AddComponentParameter(2, "MaxAllowedFiles", 10);
            uploaderBuilder.AddComponentParameter(3, "SelectedFiles", OfferedCandiates.AttachedCvs);
            // The L suffix makes the boxed value a long. Component parameters are assigned without
            // numeric conversion, so the literal's type must match the declared parameter type.
            uploaderBuilder.AddComponentParameter(4, "FileSizeLimitInMB", 15L);
            uploaderBuilder.AddComponentParameter(5, "OnFileDownload", EventCallback.Factory.Create<(string FileKey, AttachmentType Type)>(this, HandleCVDownload));
            uploaderBuilder.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();

        // Closes the outer row-mt-4 container, which holds both columns.
        builder.CloseElement();
    }
}
