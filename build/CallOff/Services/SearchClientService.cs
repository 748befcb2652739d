/*
 * Fetches company and agreement picker options from the back end's search routes through the
 * protected API base class.
 */
using Application.Models.AgreementDto;
using Application.Models.CompanyDTO;
using BlazorBootstrap;
using WebUI.Services.BaseClasses;
using WebUI.Services.Interfaces;

namespace WebUI.Services;

/// <summary>Company and agreement look-ups, over the back end's search routes.</summary>
public class SearchClientService : ProtectedAPIBaseClass, ISearchClientService
{
    public SearchClientService(IHttpClientFactory clientFactory, PreloadService preload, ToastService toast)
        : base(clientFactory, preload, toast) { }

    public Task<List<SelectCompanyOptionDto>> GetSelectCompanyOptions(string searchQuery) =>
        SearchRequest<SelectCompanyOptionDto>($"search/companies?query={Uri.EscapeDataString(searchQuery ?? "")}");

    public Task<List<SelectAgreementOptionDto>> GetSelectAgreementOptions(AgreementQueryRequest request) =>
        SearchRequest<SelectAgreementOptionDto>($"search/agreements?companyLimeId={request.CompanyLimeId}");
}
