/*
 * Lets a user pick or type a competence, enter free text and set a must-have flag, then hands the
 * result to the parent as a must-have or nice-to-have requirement. The AutoComplete pulls options
 * through CompetenceDataProvider, which loads competence types from the call-off service into
 * CompetenceData on first use and falls back to a custom entry when nothing matches. Selection
 * state lives in SelectedCompetence, which the provider, OnChanged and ValueChanged all overwrite.
 * AddCompetence raises one of the two callbacks with the selected competence and free text, then
 * ResetCompetenceEntry clears the form for the next entry.
 */
using System.Linq.Expressions;
using Application.Models.CallOffDto;
using BlazorBootstrap;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using WebUI.Locales;
using WebUI.Services.Interfaces;

namespace WebUI.Components;

public class CompetenceEntry : ComponentBase
{
    [Inject]
    private IStringLocalizer<Resource> Localizer { get; set; } = null!;

    [Inject]
    private ICalloffClientService CalloffService { get; set; } = null!;

    /// <summary>
    /// Raised when the must-have box is checked at add time; the tuple carries the selected
    /// competence and the free text, which may be empty.
    /// </summary>
    [Parameter]
    public EventCallback<(CompetenceTypeDto competence, string text)> OnAddMustRequirement { get; set; }

    /// <summary>
    /// Raised instead of the must-have callback when the box is unchecked at add time.
    /// </summary>
    [Parameter]
    public EventCallback<(CompetenceTypeDto competence, string text)> OnAddNiceRequirement { get; set; }

    /// <summary>
    /// Cache of competence types shared across filter requests; it starts empty, is filled on the
    /// first provider call, and later grows with custom competences.
    /// </summary>
    private IList<CompetenceTypeDto> CompetenceData { get; set; } = new List<CompetenceTypeDto>();
    private CompetenceTypeDto SelectedCompetence { get; set; } = new();
    private string CompetenceInput { get; set; } = string.Empty;
    private string CompetenceFreeText { get; set; } = string.Empty;
    /// <summary>
    /// Starts true and is set back to true after every add, so the checkbox defaults to must-have.
    /// </summary>
    private bool IsMandatory { get; set; } = true;
    private bool IsCustomCompetence { get; set; } = false;
    /// <summary>
    /// Decides both whether AddCompetence does anything and whether the add button is outlined; any
    /// non-whitespace competence text counts, whether picked or typed.
    /// </summary>
    private bool IsCompetenceSelected => !string.IsNullOrWhiteSpace(SelectedCompetence.Competence);

    private async Task<AutoCompleteDataProviderResult<CompetenceTypeDto>> CompetenceDataProvider(
                                    AutoCompleteDataProviderRequest<CompetenceTypeDto> request)
    {
        // An empty cache triggers a fetch, so if the service returns no types the fetch repeats on
        // each filter request.
        if (!CompetenceData.Any())
        {
            var competenceTypes = await CalloffService.GetCompetenceTypes();
            // The cast requires the service result to implement IList<CompetenceTypeDto>, and the
            // cache then holds that same object.
            CompetenceData = (IList<CompetenceTypeDto>)competenceTypes;
        }

        // Case-insensitive substring match; for example, filter "net" matches ".NET" and
        // "Kubernetes". An empty or whitespace filter returns the cached list itself, while a real
        // filter returns a new list.
        var filteredCompetences = string.IsNullOrWhiteSpace(request.Filter.Value)
            ? CompetenceData
            : CompetenceData.Where(c => c.Competence.Contains(
                                request.Filter.Value,
                                StringComparison.OrdinalIgnoreCase))
                            .ToList();

        IList<CompetenceTypeDto> data = filteredCompetences;

        // When nothing matches, the typed text becomes a new custom competence. It is pushed into
        // the cache once added. For example, adding "Rust" with no match adds a "Rust" entry that
        // later searches will find.
        if (!data.Any())
        {
            // The provider itself makes the typed text the current selection and flags it as
            // custom, so the add button becomes active without the user picking an option.
            SelectedCompetence = new CompetenceTypeDto { Competence = request.Filter.Value! };
            IsCustomCompetence = true;

            data.Add(SelectedCompetence);
        }

        return new AutoCompleteDataProviderResult<CompetenceTypeDto>
        {
            Data = data,
            TotalCount = data.Count
        };
    }

    /// <summary>
    /// A null selection resets to an empty DTO rather than null, so SelectedCompetence.Competence
    /// can be read without a null check.
    /// </summary>
    private void OnCompetenceTypeAutoCompleteChanged(CompetenceTypeDto competenceType)
    {
        if (competenceType is not null)
        {
            SelectedCompetence = competenceType;
        }
        else
        {
            SelectedCompetence = new CompetenceTypeDto();
        }
    }

    private void AddCompetence()
    {
        if (IsCompetenceSelected)
        {
            // Only custom competences are cached here, and the Contains check keeps the same entry
            // from being cached twice.
            if (IsCustomCompetence && !CompetenceData.Contains(SelectedCompetence))
            {
                CompetenceData.Add(SelectedCompetence);
            }

            // Captured before ResetCompetenceEntry replaces the selection and clears the text, so
            // the callback receives the values as they were entered.
            var requirementData = (SelectedCompetence, CompetenceFreeText);
            if (IsMandatory)
            {
                // The callback task is not awaited, so the reset below runs as soon as the parent
                // handler returns its task.
                OnAddMustRequirement.InvokeAsync(requirementData);
            }
            else
            {
                OnAddNiceRequirement.InvokeAsync(requirementData);
            }

            ResetCompetenceEntry();
        }
    }

    /// <summary>
    /// Restores the defaults of no selection, empty text, must-have checked and not custom;
    /// CompetenceData keeps any custom entries.
    /// </summary>
    private void ResetCompetenceEntry()
    {
        SelectedCompetence = new CompetenceTypeDto();
        CompetenceFreeText = string.Empty;
        IsMandatory = true;
        IsCustomCompetence = false;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "form");
        builder.OpenElement(1, "div");
        builder.AddAttribute(2, "class", "row align-items-end justify-content-between row-gap-3");

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "col-xl-4 col-lg-5 col-sm-12");
        builder.OpenElement(5, "label");
        builder.AddAttribute(6, "for", "competenceInput");
        builder.AddAttribute(7, "class", "form-label");
        builder.AddContent(8, Localizer["CalloffRoleAssigner.WhatCompetence"].Value);
        builder.CloseElement();
        builder.AddMarkupContent(9, "\n");
        builder.OpenComponent<AutoComplete<CompetenceTypeDto>>(10);
        builder.AddComponentParameter(11, "DataProvider",
            new AutoCompleteDataProviderDelegate<CompetenceTypeDto>(CompetenceDataProvider));
        // Tells the AutoComplete which DTO property to display and search as the option text.
        builder.AddComponentParameter(12, "PropertyName", "Competence");
        builder.AddComponentParameter(13, "LoadingText", Localizer["Global.Loading"].Value);
        builder.AddComponentParameter(14, "Placeholder", "Type to search or add new");
        builder.AddComponentParameter(15, "OnChanged",
            EventCallback.Factory.Create<CompetenceTypeDto>(this, OnCompetenceTypeAutoCompleteChanged));
        builder.AddComponentParameter(16, "id", "competenceInput");
        // Bound to SelectedCompetence.Competence, so a reset clears the input on the next render.
        builder.AddComponentParameter(17, "Value", SelectedCompetence.Competence);
        // Each new value replaces the selection with a DTO holding only that text, so
        // IsCompetenceSelected also follows typed text.
        builder.AddComponentParameter(18, "ValueChanged",
            EventCallback.Factory.Create<string>(this, value => SelectedCompetence = new CompetenceTypeDto { Competence = value }));
        builder.AddComponentParameter(19, "ValueExpression",
            (Expression<Func<string>>)(() => SelectedCompetence.Competence));
        builder.CloseComponent();
        builder.CloseElement();
        builder.AddMarkupContent(20, "\n\n");

        builder.OpenElement(21, "div");
        builder.AddAttribute(22, "class", "col-xl-5 col-lg-7 col-sm-12");
        builder.OpenElement(23, "label");
        builder.AddAttribute(24, "for", "competenceFreeText");
        builder.AddAttribute(25, "class", "form-label");
        builder.AddContent(26, Localizer["Global.FreeText"].Value);
        builder.CloseElement();
        builder.AddMarkupContent(27, "\n");
        builder.OpenComponent<InputText>(28);
        builder.AddComponentParameter(29, "id", "competenceFreeText");
        builder.AddComponentParameter(30, "class", "form-control");
        builder.AddComponentParameter(31, "placeholder", "X years of experience, mid-senior level");
        builder.AddComponentParameter(32, "Value", CompetenceFreeText);
        builder.AddComponentParameter(33, "ValueChanged",
            EventCallback.Factory.Create<string>(this, value => CompetenceFreeText = value));
        builder.AddComponentParameter(34, "ValueExpression",
            (Expression<Func<string>>)(() => CompetenceFreeText));
        builder.CloseComponent();
        builder.CloseElement();
        builder.AddMarkupContent(35, "\n\n");

        builder.OpenElement(36, "div");
        builder.AddAttribute(37, "class", "col-auto");
        builder.OpenComponent<InputCheckbox>(38);
        builder.AddComponentParameter(39, "id", "isMandatory");
        builder.AddComponentParameter(40, "class", "form-check-input");
        builder.AddComponentParameter(41, "Value", IsMandatory);
        builder.AddComponentParameter(42, "ValueChanged",
            EventCallback.Factory.Create<bool>(this, value => IsMandatory = value));
        builder.AddComponentParameter(43, "ValueExpression",
            (Expression<Func<bool>>)(() => IsMandatory));
        builder.CloseComponent();
        builder.AddMarkupContent(44, "\n");
        builder.OpenElement(45, "label");
        builder.AddAttribute(46, "for", "isMandatory");
        builder.AddAttribute(47, "class", "form-label ms-1");
        builder.AddContent(48, Localizer["Global.MustHave"].Value);
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(49, "\n\n");

        builder.OpenElement(50, "div");
        builder.AddAttribute(51, "class", "col-auto ms-auto");
        builder.OpenComponent<Button>(52);
        builder.AddComponentParameter(53, "Color", ButtonColor.Primary);
        // The button is outlined while nothing is selected but stays clickable; in that state
        // AddCompetence does nothing.
        builder.AddComponentParameter(54, "Outline", !IsCompetenceSelected);
        builder.AddComponentParameter(55, "onclick",
            EventCallback.Factory.Create<MouseEventArgs>(this, AddCompetence));
        builder.AddAttribute(56, "ChildContent", (RenderFragment)(buttonBuilder =>
        {
            buttonBuilder.AddContent(57, Localizer["Global.AddCompetence"].Value);
        }));
        builder.CloseComponent();
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseElement();
    }
}
