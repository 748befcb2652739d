/*
 * Code-behind for the root page, open only to the three listed roles, which shows a paged,
 * sortable grid of call-offs fetched through the injected service. On initialization it runs the
 * data provider once, for page 1 with 20 rows, only to learn the total count, and that count
 * decides whether paging is shown. The grid's provider turns its sort and paging state into a
 * ClientPagingRequest and returns an empty result when the service is missing or no access token
 * is available. Static helpers format role lists and pick CSS row classes from deadline and
 * status, and clicking a row navigates to that call-off's route.
 */
using Application.Constants;
using Application.Models;
using Application.Models.CallOffDto;
using BlazorBootstrap;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;
using Microsoft.Extensions.Localization;
using System.Linq.Expressions;
using WebUI.Locales;
using WebUI.Services.Interfaces;

namespace WebUI.Pages;

[Authorize(Roles = $"{Role.UnitManager},{Role.BidManager},{Role.SuperAdmin}")]
[Route("/")]
public partial class Home : ComponentBase
{
    [Inject]
    private IStringLocalizer<Resource> Localizer { get; set; }

    [Inject]
    private ICalloffClientService Service { get; set; }

    [Inject]
    private NavigationManager Navigation { get; set; }

    [Inject]
    private ToastService Toast { get; set; }
    private readonly string OccupancyRate = "OccupancyRate";
    /// <summary>
    /// Starts at -1 until the first provider call overwrites it.
    /// </summary>
    private int totalCount = -1;
    private bool allowPaging = true;
    private readonly int[] PageSizeSelectorItems = { 10, 15, 20, 25 };


    #region Overrides of ComponentBase
    protected override async Task OnInitializedAsync()
    {
        await LoadDataAsync();
    }
    #endregion

    #region Private Methods

    private async Task LoadDataAsync()
    {
        var gridRequest = new GridDataProviderRequest<CalloffDto>()
        {
            PageNumber = 1,
            PageSize = 20
        };
        var result = await CalloffDataProvider(gridRequest);
        totalCount = result.TotalCount.GetValueOrDefault();

        // Paging is enabled only when there are more rows than the smallest page size: 10 rows
        // gives false, 11 gives true.
        allowPaging = totalCount > PageSizeSelectorItems[0];
    }

    private async Task<GridDataProviderResult<CalloffDto>> CalloffDataProvider(GridDataProviderRequest<CalloffDto> request)
    {
        try
        {
            var sortString = "";
            var sortDirection = SortDirection.None;
            if (request.Sorting is not null && request.Sorting.Any())
            {
                sortString = request.Sorting.FirstOrDefault()!.SortString;
                sortDirection = request.Sorting.FirstOrDefault()!.SortDirection;
                // Only the first sort entry is used, and for OccupancyRate the direction is
                // swapped, so a grid Ascending is sent as Descending and the reverse; None stays
                // None.
                if (sortString.Equals(OccupancyRate) && sortDirection == SortDirection.Ascending)
                    sortDirection = SortDirection.Descending;
                else if (sortString.Equals(OccupancyRate) && sortDirection == SortDirection.Descending)
                    sortDirection = SortDirection.Ascending;
            }

            var pagingRequest = new ClientPagingRequest
            {
                PageNumber = request.PageNumber,
                PageSize = request.PageSize,
                SortString = sortString,
                SortDirection = sortDirection
            };
            if (Service is not null)
            {
                var calloffs = await Service.GetCalloffs(pagingRequest);
                // Every grid fetch also refreshes totalCount, not just the initial load.
                totalCount = calloffs.TotalCount;
                return await Task.FromResult(new GridDataProviderResult<CalloffDto>
                {
                    Data = calloffs.Data,
                    TotalCount = calloffs.TotalCount
                });
            }
            else
            {
                // With no service, a danger toast is shown and execution falls through to the
                // empty result below.
                Toast?.Notify(new(ToastType.Danger,
                              IconName.ExclamationCircle,
                              "Error",
                              $"{DateTime.Now}",
                              "Error: Service is null"));
            }
        }
        catch (AccessTokenNotAvailableException exception)
        {
            // Redirect sends the user to sign in; the empty result below is still returned.
            exception.Redirect();
        }
        return await Task.FromResult(new GridDataProviderResult<CalloffDto>
        {
            Data = Array.Empty<CalloffDto>(),
            TotalCount = 0
        });
    }



    private static string GetRoles(CalloffDto calloffDto)
    {
        var consultantRequirements = calloffDto.ConsultantRequirements;
        if (consultantRequirements is null) return "";

        // A null or empty list gives an empty string, one requirement gives its role as is, and
        // two or more are de-duplicated and joined.
        return consultantRequirements.Count switch
        {
            0 => "",
            1 => consultantRequirements[0].Role.Role,
            _ => BuildRoleTypeString(consultantRequirements)
        };
    }

    private static string BuildRoleTypeString(ICollection<ConsultantRequirementDto>? consultantRequirements)
    {
        List<string> requirementsList = [];
        // The Where filter is evaluated lazily, so it sees roles already added by earlier
        // iterations and skips repeats, keeping first-seen order: Dev, Dev, QA becomes "Dev, QA".
        foreach (var role in consultantRequirements!.Select(role => role).Where(role => !requirementsList.Any(x => x.Equals(role.Role.Role))))
        {
            requirementsList.Add(role.Role.Role);
        }
        return string.Join(", ", requirementsList);
    }


    private static string GetRowClass(CalloffDto calloffDto)
    {
        // A call-off without a deadline never gets a row class.
        if (calloffDto.Deadline.HasValue)
        {
            var currentDate = DateTime.Now;
            var deadlineDate = calloffDto.Deadline.Value;
            var status = calloffDto.Status.ToString();

            // For a call-off that is not closed: a passed deadline gives date-past, a deadline
            // within the next 24 hours gives table-danger, one 1 to 4 days away gives
            // table-close-to-deadline (2 days ahead lands here), and later deadlines get no class.
            if (!calloffDto.Status.IsClosed())
            {
                // Check deadline conditions
                if (currentDate > deadlineDate)
                {
                    return "date-past";
                }
                else if (currentDate.AddDays(1) > deadlineDate)
                {
                    return "table-danger";
                }
                else if (deadlineDate >= currentDate.AddDays(1) && deadlineDate <= currentDate.AddDays(4))
                {
                    return "table-close-to-deadline";
                }
            }
            else
            {
                // A closed call-off is only styled once its deadline has passed, and the status
                // text "WON" picks the separate won class.
                if (currentDate > deadlineDate && status == "WON")
                {
                    return "date-past-and-won";
                }
                else if(currentDate > deadlineDate)
                {
                    return "date-past";
                }
            }
        }
        return string.Empty;
    }

    private async Task OnRowClick(GridRowEventArgs<CalloffDto> args)
    {
        var id = args.Item.Id.ToString();
        // The target route is the lower-cased call-off path followed by the row's id.
        Navigation?.NavigateTo($"{RoutingPaths.Calloff.ToLower()}/{id}");
        await Task.CompletedTask;
    }
    #endregion
}
