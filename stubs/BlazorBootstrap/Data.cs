// Stand-in for BlazorBootstrap's grid and autocomplete data-provider types.
using System.Linq.Expressions;

namespace BlazorBootstrap;

public class SortingItem<TItem>
{
    public SortingItem(string sortString, Expression<Func<TItem, IComparable>>? sortKeySelector, SortDirection sortDirection)
    {
        SortString = sortString; SortKeySelector = sortKeySelector; SortDirection = sortDirection;
    }
    public string SortString { get; }
    public Expression<Func<TItem, IComparable>>? SortKeySelector { get; }
    public SortDirection SortDirection { get; }
}

/// <summary>
/// Unlike the library's request, this one has no filters and no ApplyTo, so the data provider must
/// page and sort the items itself.
/// </summary>
public class GridDataProviderRequest<TItem>
{
    public int PageNumber { get; init; }
    public int PageSize { get; init; }
    public IEnumerable<SortingItem<TItem>>? Sorting { get; init; }
    public CancellationToken CancellationToken { get; init; }
}

public class GridDataProviderResult<TItem>
{
    public IEnumerable<TItem>? Data { get; init; }
    public int? TotalCount { get; init; }
}

public delegate Task<GridDataProviderResult<TItem>> GridDataProviderDelegate<TItem>(GridDataProviderRequest<TItem> request);

public class GridRowEventArgs<TItem>
{
    public GridRowEventArgs(TItem item) => Item = item;
    public TItem Item { get; }
}

public class FilterItem
{
    public FilterItem(string propertyName, string? value, StringFilterOperator @operator, StringComparison stringComparison)
    {
        PropertyName = propertyName; Value = value; Operator = @operator; StringComparison = stringComparison;
    }
    public string PropertyName { get; }
    public string? Value { get; }
    public StringFilterOperator Operator { get; }
    public StringComparison StringComparison { get; }
}

public class AutoCompleteDataProviderRequest<TItem>
{
    public FilterItem Filter { get; init; } = null!;
    public CancellationToken CancellationToken { get; init; }

    /// <summary>Filters items on the request's property by its operator, in memory.</summary>
    public AutoCompleteDataProviderResult<TItem> ApplyTo(IEnumerable<TItem> items)
    {
        var property = typeof(TItem).GetProperty(Filter.PropertyName);
        var value = Filter.Value ?? "";
        var data = items.Where(item =>
        {
            var text = property?.GetValue(item)?.ToString() ?? "";
            return Filter.Operator switch
            {
                StringFilterOperator.StartsWith => text.StartsWith(value, Filter.StringComparison),
                StringFilterOperator.EndsWith => text.EndsWith(value, Filter.StringComparison),
                StringFilterOperator.Equals => text.Equals(value, Filter.StringComparison),
                _ => text.Contains(value, Filter.StringComparison)
            };
        }).ToList();
        return new AutoCompleteDataProviderResult<TItem> { Data = data, TotalCount = data.Count };
    }
}

public class AutoCompleteDataProviderResult<TItem>
{
    public IEnumerable<TItem>? Data { get; init; }
    public int? TotalCount { get; init; }
}

public delegate Task<AutoCompleteDataProviderResult<TItem>> AutoCompleteDataProviderDelegate<TItem>(AutoCompleteDataProviderRequest<TItem> request);
