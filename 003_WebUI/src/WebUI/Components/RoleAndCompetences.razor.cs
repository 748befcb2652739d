/*
 * Renders consultant requirements as an always-open accordion with one item per role, each item
 * listing that role's mandatory competences and then its nice-to-have ones. Requirements are
 * grouped by role name, so entries with the same role text share one item. Each competence shows a
 * bold name, an optional description and an optional experience in years. A null or empty list
 * renders one fallback paragraph instead of the accordion. The render tree is written by hand, and
 * each sequence number is fixed to a source position rather than a loop pass, as Blazor's diffing
 * expects.
 */
using BlazorBootstrap;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using System.Collections.Generic;
using System.Linq;
using WebUI.Locales;
using WebUI.Services.Interfaces;
using Application.Models.CallOffDto;

namespace WebUI.Components
{
    public class ViewRoleAndCompetences : ComponentBase
    {

        [Parameter]
        public IList<ConsultantRequirementDto> ConsultantRequirement { get; set; } = new List<ConsultantRequirementDto>();

        [Inject]
        private IStringLocalizer<Resource> Localizer { get; set; }

        /// <summary>
        /// One div with margin classes wraps both branches; it is opened first and closed at the
        /// end on every path.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "mt-2 mb-4");

            // Null and empty lists both take the fallback branch instead of rendering an empty
            // accordion.
            if (ConsultantRequirement != null && ConsultantRequirement.Any())
            {
                __builder.OpenComponent<Accordion>(2);
                // AlwaysOpen lets several items stay expanded together, and with Active set on
                // each item every role starts expanded.
                __builder.AddComponentParameter(3, "AlwaysOpen", true);
                __builder.AddAttribute(4, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
                {
                    // GroupBy keeps the order in which role names first appear: requirements for
                    // roles A, B, A yield item A with two entries, then item B. Role must be
                    // non-null here, or reading its name throws.
                    var groupedByRole = ConsultantRequirement
                        .GroupBy(req => req.Role.Role)
                        .ToList();
                    foreach (var roleGroup in groupedByRole)
                    {
                        __builder2.OpenComponent<AccordionItem>(5);
                        __builder2.AddComponentParameter(6, "Title", roleGroup.Key);
                        __builder2.AddComponentParameter(7, "Active", true);
                        __builder2.AddAttribute(8, "Content", (Microsoft.AspNetCore.Components.RenderFragment)(__builder3 =>
                        {
                            // Mandatory Competencies Section
                            __builder3.AddMarkupContent(9, "<p class=\"fw-bold\">Mandatory Competencies:</p>");
                            // The group is split on the Mandatory flag; with no mandatory entries
                            // a placeholder sentence is shown instead of an empty list.
                            if (roleGroup.Any(req => req.Mandatory))
                            {
                                __builder3.OpenElement(10, "ul");
                                foreach (var mandatoryRequirement in roleGroup.Where(req => req.Mandatory))
                                {
                                    __builder3.OpenElement(11, "li");

                                    __builder3.OpenElement(12, "strong");
                                    // Competence must be non-null, since its name is read
                                    // directly.
                                    __builder3.AddContent(13, mandatoryRequirement.Competence.Competence);
                                    __builder3.CloseElement();

                                    // The description span is skipped for null, empty or
                                    // whitespace-only text.
                                    if (!string.IsNullOrWhiteSpace(mandatoryRequirement.Text))
                                    {
                                        __builder3.OpenElement(14, "span");
                                        __builder3.AddContent(15, " - ");
                                        __builder3.AddContent(16, mandatoryRequirement.Text);
                                        __builder3.CloseElement();
                                    }

                                    // Experience is nullable: a value of 3 renders " (Experience:
                                    // 3 years)", while no value renders nothing.
                                    if (mandatoryRequirement.Experience.HasValue)
                                    {
                                        __builder3.OpenElement(17, "span");
                                        __builder3.AddContent(18, " (Experience: ");
                                        __builder3.AddContent(19, mandatoryRequirement.Experience.Value);
                                        __builder3.AddContent(20, " years)");
                                        __builder3.CloseElement();
                                    }

                                    __builder3.CloseElement();
                                }
                                __builder3.CloseElement();
                            }
                            else
                            {
                                __builder3.AddMarkupContent(21, "<p>No mandatory competencies for this role.</p>");
                            }

                            // Nice to Have Competencies Section
                            __builder3.AddMarkupContent(22, "<p class=\"fw-bold\">Nice to have Competencies:</p>");
                            // The nice-to-have section repeats the mandatory layout for entries
                            // whose Mandatory flag is false, with its own sequence numbers so the
                            // two lists are diffed separately.
                            if (roleGroup.Any(req => !req.Mandatory))
                            {
                                __builder3.OpenElement(23, "ul");
                                foreach (var optionalRequirement in roleGroup.Where(req => !req.Mandatory))
                                {
                                    __builder3.OpenElement(24, "li");

                                    __builder3.OpenElement(25, "strong");
                                    __builder3.AddContent(26, optionalRequirement.Competence.Competence);
                                    __builder3.CloseElement();

                                    if (!string.IsNullOrWhiteSpace(optionalRequirement.Text))
                                    {
                                        __builder3.OpenElement(27, "span");
                                        __builder3.AddContent(28, " - ");
                                        __builder3.AddContent(29, optionalRequirement.Text);
                                        __builder3.CloseElement();
                                    }

                                    if (optionalRequirement.Experience.HasValue)
                                    {
                                        __builder3.OpenElement(30, "span");
                                        __builder3.AddContent(31, " (Experience: ");
                                        __builder3.AddContent(32, optionalRequirement.Experience.Value);
                                        __builder3.AddContent(33, " years)");
                                        __builder3.CloseElement();
                                    }

                                    __builder3.CloseElement();
                                }
                                __builder3.CloseElement();
                            }
                            else
                            {
                                __builder3.AddMarkupContent(34, "<p>No nice-to-have competencies for this role.</p>");
                            }
                        }));
                        __builder2.CloseComponent();
                    }
                }));
                __builder.CloseComponent();
            }
            else
            {
                // Shown when there is no requirement to group at all.
                __builder.AddMarkupContent(35, "<p>No roles or competencies available.</p>");
            }

            __builder.CloseElement();
        }
    }
}
