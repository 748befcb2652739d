/*
 * Shows a user menu when the visitor is signed in and a login link otherwise, choosing between
 * them through AuthorizeView's Authorized and NotAuthorized fragments. The signed-in menu shows
 * the user's name, with a profile item and a logout item. Logout goes through BeginLogOut, while
 * login is a plain link. Both target paths fall under the /authentication/{action} route that the
 * Authentication page handles.
 */
using BlazorBootstrap;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;
using Microsoft.Extensions.Localization;
using WebUI.Locales;

namespace WebUI.Layout;

public class LoginDisplay : ComponentBase
{
    [Inject] private IStringLocalizer<Resource> localizer { get; set; } = null!;
    [Inject] private NavigationManager Navigation { get; set; } = null!;

    public void BeginLogOut()
    {
        // Navigates to the logout path with logout request options attached, which a plain
        // NavigateTo would not carry.
        Navigation.NavigateToLogout("authentication/logout");
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<AuthorizeView>(0);
        builder.AddAttribute(1, "Authorized", (RenderFragment<AuthenticationState>)((context) => (__builder2) =>
        {
    __builder2.OpenComponent<Dropdown>(2);
    __builder2.AddAttribute(3, "ChildContent", (RenderFragment)((__builder3) =>
{
    __builder3.OpenComponent<DropdownToggleButton>(4);
    __builder3.AddComponentParameter(5, "class", "d-flex align-items-center btn-dark");
    __builder3.AddAttribute(6, "ChildContent", (RenderFragment)((__builder4) =>
    {
        __builder4.AddMarkupContent(7, "<i class=\"bi bi-person-circle h4 mb-0\"></i>\n                ");
        __builder4.OpenElement(8, "span");
        __builder4.AddAttribute(9, "class", "ms-2");
        // With no user, identity or name, the null-conditional chain yields null and the span
        // renders empty instead of throwing.
        __builder4.AddContent(10, context.User?.Identity?.Name);
        __builder4.CloseElement();
    }
));
    __builder3.CloseComponent();
    __builder3.AddMarkupContent(11, "\n            ");
    __builder3.OpenComponent<DropdownMenu>(12);
    __builder3.AddComponentParameter(13, "Position", DropdownMenuPosition.End);
    __builder3.AddAttribute(14, "ChildContent", (RenderFragment)((__builder4) =>
{
    // This item gets no click handler, so it only shows the localized label.
    __builder4.OpenComponent<DropdownItem>(15);
    __builder4.AddAttribute(16, "ChildContent", (RenderFragment)((__builder5) =>
    {
        __builder5.AddContent(17, localizer["Global.Profile"]);
    }
));
    __builder4.CloseComponent();
    __builder4.AddMarkupContent(18, "\n                ");
    __builder4.OpenComponent<DropdownItem>(19);
    __builder4.AddComponentParameter(20, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, BeginLogOut));
    __builder4.AddAttribute(21, "ChildContent", (RenderFragment)((__builder5) =>
    {
        __builder5.AddContent(22, localizer["Global.Logout"]);
    }
));
    __builder4.CloseComponent();
}
));
    __builder3.CloseComponent();
}
));
    __builder2.CloseComponent();
}
));
        builder.AddAttribute(23, "NotAuthorized", (RenderFragment<AuthenticationState>)((context) => (__builder2) =>
        {
    __builder2.OpenElement(24, "a");
    __builder2.AddAttribute(25, "class", "btn btn-light m-1");
    // A relative link, resolved against the page's base address, so the login page is reached by
    // ordinary navigation.
    __builder2.AddAttribute(26, "href", "authentication/login");
    __builder2.AddContent(27, localizer["Global.Login"]);
    __builder2.CloseElement();
}
));
        builder.CloseComponent();
    }
}
