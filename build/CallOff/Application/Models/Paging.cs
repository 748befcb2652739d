/*
 * Describes server-side paging: the page, size, sort column and direction asked for, and the reply
 * with one page of rows plus the total row count.
 */
using BlazorBootstrap;

namespace Application.Models;

public class ClientPagingRequest
{
    public int PageNumber { get; set; }
    /// <summary>0 asks for every row.</summary>
    public int PageSize { get; set; }
    public string SortString { get; set; } = "";
    public SortDirection SortDirection { get; set; }
}

public class ClientPagingResponse<T>
{
    public List<T> Data { get; set; } = new();
    public int TotalCount { get; set; }
}
