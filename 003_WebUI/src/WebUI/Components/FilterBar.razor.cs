/*
 * Renders a filter panel by building the render tree by hand. The panel has a localized heading
 * row and then a row holding a customer autocomplete and four dropdowns. The autocomplete gets its
 * options through CustomersDataProvider, which fills the customers field from a fixed in-memory
 * list on the first request, then sorts and filters it for each request. Choosing a customer only
 * writes a line to the console, while the typed text is two-way bound to customerName. AddDropdown
 * builds each dropdown inside its own region so its inner sequence numbers can restart at zero.
 */
using System.Linq.Expressions;
using BlazorBootstrap;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;

namespace WebUI.Components;
public class FilterBar : ComponentBase
{
    /// <summary>
    /// Text shown in the autocomplete, updated through ValueChanged and passed back as Value on
    /// every render.
    /// </summary>
    private string customerName;
    [Inject] private IStringLocalizer<Locales.Resource> localizer { get; set; }
    /// <summary>
    /// Cached customer sequence that stays null until the first data-provider call. If it is
    /// already set by then, the fixed list is never loaded.
    /// </summary>
    public IEnumerable<Customer> customers;
    /// <summary>
    /// Runs synchronously and wraps the result in a completed task. Sorting by name happens before
    /// ApplyTo filters, so matches come back in alphabetical order.
    /// </summary>
    private async Task<AutoCompleteDataProviderResult<Customer>> CustomersDataProvider(AutoCompleteDataProviderRequest<Customer> request)
    {
        if (customers == null)
        {
            customers = GetCustomers();
        }

        return await Task.FromResult(request.ApplyTo(customers.OrderBy(customer => customer.CustomerName)));
    }

    /// <summary>
    /// Builds a new list on each call, but the null check in CustomersDataProvider limits this to
    /// one call per instance while customers stays set.
    /// </summary>
    private IEnumerable<Customer> GetCustomers() => new List<Customer>
        {
            new (1, "Anna Berg"), new (2, "Bo Ek"), new (3, "Cleo Dahl"), new (4, "Dan Falk"), new (5, "Eva Holm"),
            new (6, "Filip Strom"), new (7, "Greta Lund"), new (8, "Hugo Nyberg"), new (9, "Ida Sjo"), new (10, "Jon Vik"),
            new (11, "Karin Alm"), new (12, "Leo Borg"), new (13, "Maja Fors"), new (14, "Nils Hed"),
            new (15, "Olle Kvist"), new (16, "Petra Lindqvist"), new (17, "Rut Mark"), new (18, "Sam Nord"),
            new (19, "Tove Rask"), new (20, "Ulf Sand"), new (21, "Vera Tall"), new (22, "Wilma Ulv")
        };

    private void OnAutoCompleteChanged(Customer customer)
    {
        // The null-conditional prints a null selection as empty quotes instead of throwing.
        Console.WriteLine($"'{customer?.CustomerName}' selected.");
    }

    /// <summary>
    /// Sequence numbers are fixed literals so the diff can match frames between renders. Numbers 29
    /// to 32 are used as the region sequences of the four dropdowns.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "container-fluid filter-bar bg-white");

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "row pt-2");
        builder.AddAttribute(4, "style", "background-color:#f7f7f7;");
        builder.OpenElement(5, "div");
        builder.AddAttribute(6, "class", "col");
        builder.OpenElement(7, "h4");
        builder.AddContent(8, localizer["Global.Filter"].Value);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(9, "div");
        builder.AddAttribute(10, "class", "row py-2");

        builder.OpenElement(11, "div");
        builder.AddAttribute(12, "class", "col-12 col-xl-4");
        builder.OpenComponent<AutoComplete<Customer>>(13);
        // The cast gives the method group a delegate type, because the parameter value is passed
        // as an object.
        builder.AddComponentParameter(14, "DataProvider", (AutoCompleteDataProviderDelegate<Customer>)CustomersDataProvider);
        builder.AddComponentParameter(15, "PropertyName", nameof(Customer.CustomerName));
        builder.AddComponentParameter(16, "EmptyText", localizer["FilterBar.SearchNotFound"].Value);
        builder.AddComponentParameter(17, "Placeholder", localizer["FilterBar.SearchPlaceholder"].Value);
        builder.AddComponentParameter(18, "LoadingText", localizer["FilterBar.SearchLoading"].Value);
        // With these two settings, typing "ab" matches any name containing "AB", "Ab" or "ab".
        builder.AddComponentParameter(19, "StringComparison", StringComparison.OrdinalIgnoreCase);
        builder.AddComponentParameter(20, "StringFilterOperator", StringFilterOperator.Contains);
        builder.AddComponentParameter(21, "OnChanged", EventCallback.Factory.Create<Customer>(this, OnAutoCompleteChanged));
        // Value, ValueChanged and ValueExpression together form the expansion of a two-way binding
        // on customerName.
        builder.AddComponentParameter(22, "Value", customerName);
        builder.AddComponentParameter(23, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { customerName = value; }));
        builder.AddComponentParameter(24, "ValueExpression", (Expression<Func<string>>)(() => customerName));
        builder.CloseComponent();
        builder.CloseElement();

        builder.OpenElement(25, "div");
        builder.AddAttribute(26, "class", "col-12 col-xl-8");
        builder.OpenElement(27, "div");
        builder.AddAttribute(28, "class", "row");

        AddDropdown(builder, 29, localizer["Global.Competence"].Value,
            localizer["Global.Infrastructure"].Value,
            localizer["Global.Software"].Value,
            localizer["Global.Architecture"].Value,
            localizer["Global.ProjectManager"].Value);

        AddDropdown(builder, 30, localizer["Global.Region"].Value,
            localizer["Global.SouthSweden"].Value,
            localizer["Global.NorthSweden"].Value,
            localizer["Global.EastSweden"].Value,
            localizer["Global.WestSweden"].Value);

        // These price ranges are literal text and are not localized. They use apostrophes as
        // thousand separators.
        AddDropdown(builder, 31, localizer["Global.Price"].Value,
            "0-100'000",
            "100'000-500'000",
            "500'000-1'000'000",
            "1'000'000->");

        AddDropdown(builder, 32, localizer["Global.Time"].Value,
            localizer["Global.CloseToDeadline"].Value,
            localizer["Global.MostRecent"].Value,
            localizer["Global.New"].Value);

        // These calls close the inner row, the col-xl-8 column, the py-2 row and the outer
        // container, in that order.
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// The region gives each call its own sequence space, so 0 to 3 here never clash with the
    /// caller's numbers. Items become menu entries in the order given, and an empty items array
    /// yields an empty menu.
    /// </summary>
    private static void AddDropdown(RenderTreeBuilder builder, int sequence, string title, params string[] items)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "col-12 col-sm-6 col-md-3");
        builder.OpenComponent<Dropdown>(2);
        // The lambdas capture title and items, and they run only when the Dropdown renders its
        // child content.
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(dropdownBuilder =>
        {
            dropdownBuilder.OpenComponent<DropdownToggleButton>(0);
            dropdownBuilder.AddAttribute(1, "ChildContent", (RenderFragment)(toggleBuilder => toggleBuilder.AddContent(0, title)));
            dropdownBuilder.CloseComponent();
            dropdownBuilder.OpenComponent<DropdownMenu>(2);
            dropdownBuilder.AddAttribute(3, "ChildContent", (RenderFragment)(menuBuilder =>
            {
                // Repeating sequence 0 on each loop pass is the usual pattern, because frames in a
                // loop are matched by position.
                foreach (var item in items)
                {
                    menuBuilder.OpenComponent<DropdownItem>(0);
                    menuBuilder.AddAttribute(1, "ChildContent", (RenderFragment)(itemBuilder => itemBuilder.AddContent(0, item)));
                    menuBuilder.CloseComponent();
                }
            }));
            dropdownBuilder.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseRegion();
    }
}

/// <summary>
/// CustomerName is the property that the autocomplete displays and filters on through PropertyName.
/// </summary>
public record Customer(int CustomerId, string CustomerName);
