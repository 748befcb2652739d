/*
 * Renders a per-author accordion of candidate CVs. Contributions are grouped by author email on
 * every render, and each group becomes one expanded accordion item. The item's title is the email,
 * and its body shows the author's name, every CV-type file across the group's contributions with a
 * download button, and the notes. Downloads are not performed here: the button raises
 * OnFileDownload with the file name and AttachmentType.Cv, and the parent handles it.
 */
using Application.Constants;
using Application.Models.CallOffDto;
using BlazorBootstrap;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using WebUI.Locales;
using WebUI.Services.Interfaces;

namespace WebUI.Components;

public class CandidateDetails : ComponentBase
{
    /// <summary>
    /// Required parameter that GroupedContributions reads on each render; an empty list renders an
    /// accordion with no items.
    /// </summary>
    [Parameter]
    public required List<CalloffFileContributionDto> CvContributions { get; set; } = [];

    [Inject] private IStringLocalizer<Resource> Localizer { get; set; } = null!;
    [Inject] private IStorageClientService StorageService { get; set; } = null!;
    [Inject] private ICalloffClientService CalloffClientService { get; set; } = null!;

    /// <summary>
    /// Raised by each CV download button with that file's name; the type is always
    /// AttachmentType.Cv because only CV files get buttons.
    /// </summary>
    [Parameter]
    public EventCallback<(string fileName, AttachmentType fileType)> OnFileDownload { get; set; }

    /// <summary>
    /// Recomputed on each access using default string equality, so emails that differ only in
    /// letter case end up in separate accordion items.
    /// </summary>
    private IEnumerable<IGrouping<string, CalloffFileContributionDto>> GroupedContributions
        => CvContributions.GroupBy(c => c.AuthorEmail);

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers are fixed per code position and reused on every loop iteration, which
        // is how the renderer matches items between renders; keep them constant when editing.
        builder.OpenComponent<Accordion>(0);
        // AlwaysOpen lets several items stay expanded together, and Active below opens every item
        // at first.
        builder.AddComponentParameter(1, "AlwaysOpen", true);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(accordionBuilder =>
        {
            foreach (var group in GroupedContributions)
            {
                accordionBuilder.OpenComponent<AccordionItem>(3);
                accordionBuilder.AddComponentParameter(4, "Active", true);
                accordionBuilder.AddAttribute(5, "TitleTemplate", (RenderFragment)(titleBuilder =>
                {
                    titleBuilder.OpenComponent<Icon>(6);
                    titleBuilder.AddComponentParameter(7, "Name", IconName.Person);
                    titleBuilder.AddComponentParameter(8, "Class", "me-1");
                    titleBuilder.CloseComponent();
                    titleBuilder.AddContent(9, " ");
                    titleBuilder.AddContent(10, group.Key);
                }));
                accordionBuilder.AddAttribute(11, "Content", (RenderFragment)(contentBuilder =>
                {
                    contentBuilder.OpenElement(12, "label");
                    contentBuilder.AddAttribute(13, "class", "form-label");
                    contentBuilder.OpenElement(14, "strong");
                    // GroupBy never yields an empty group, so this is the first contribution's
                    // author name; names on later contributions with the same email are not shown.
                    contentBuilder.AddContent(15, group.FirstOrDefault()?.AuthorName);
                    contentBuilder.CloseElement();
                    contentBuilder.CloseElement();
                    contentBuilder.AddMarkupContent(16, "\n<hr>\n");

                    contentBuilder.OpenElement(17, "label");
                    contentBuilder.AddAttribute(18, "class", "form-label");
                    contentBuilder.OpenElement(19, "strong");
                    contentBuilder.AddContent(20, Localizer["Candidates.CVs"].Value);
                    contentBuilder.CloseElement();
                    contentBuilder.CloseElement();
                    contentBuilder.AddMarkupContent(21, "\n<hr>");

                    // CVs are gathered across all contributions with this email, and other
                    // attachment types are dropped; for example, [a.pdf (Cv), a non-CV file] and
                    // [c.pdf (Cv)] list a.pdf then c.pdf.
                    var cvFiles = group.SelectMany(g => g.Files)
                                       .Where(e => e.Type == AttachmentType.Cv);

                    foreach (var file in cvFiles)
                    {
                        contentBuilder.OpenElement(22, "span");
                        contentBuilder.AddAttribute(23, "class", "list-group-item d-flex justify-content-between align-items-center pb-2");
                        contentBuilder.AddContent(24, file.FileName);
                        contentBuilder.AddMarkupContent(25, "\n");
                        contentBuilder.OpenComponent<Button>(26);
                        contentBuilder.AddComponentParameter(27, "Color", ButtonColor.Primary);
                        contentBuilder.AddComponentParameter(28, "Size", ButtonSize.Small);
                        contentBuilder.AddComponentParameter(29, "onclick",
                            EventCallback.Factory.Create<MouseEventArgs>(this,
                                () => OnFileDownload.InvokeAsync((file.FileName, AttachmentType.Cv))));
                        contentBuilder.AddAttribute(30, "ChildContent", (RenderFragment)(buttonBuilder =>
                        {
                            buttonBuilder.AddContent(31, Localizer["CalloffInfo.DownloadButton"].Value);
                        }));
                        contentBuilder.CloseComponent();
                        contentBuilder.CloseElement();
                    }

                    contentBuilder.AddMarkupContent(32, "<hr>\n");
                    contentBuilder.OpenElement(33, "div");
                    contentBuilder.AddAttribute(34, "class", "mb-3");
                    contentBuilder.OpenElement(35, "label");
                    contentBuilder.AddAttribute(36, "class", "form-label");
                    contentBuilder.OpenElement(37, "strong");
                    contentBuilder.AddContent(38, Localizer["Candidates.Text"].Value);
                    contentBuilder.CloseElement();
                    contentBuilder.CloseElement();
                    contentBuilder.AddMarkupContent(39, "\n");
                    contentBuilder.OpenElement(40, "p");
                    // Only the first contribution's notes are shown; notes on other contributions
                    // by the same author are not rendered.
                    contentBuilder.AddContent(41, group.FirstOrDefault()?.Notes);
                    contentBuilder.CloseElement();
                    contentBuilder.CloseElement();
                }));
                accordionBuilder.CloseComponent();
            }
        }));
        builder.CloseComponent();
    }
}
