/*
 * Maps call-off operations onto the back end's calloff routes through the protected API base
 * class, which is given the HTTP client factory, preload service and toast service.
 */
using System.Net.Http.Json;
using Application.Models;
using Application.Models.CallOffDto;
using BlazorBootstrap;
using WebUI.Services.BaseClasses;
using WebUI.Services.Interfaces;

namespace WebUI.Services;

/// <summary>Call-offs and the role and competence types, over the back end's calloff routes.</summary>
public class CalloffClientService : ProtectedAPIBaseClass, ICalloffClientService
{
    public CalloffClientService(IHttpClientFactory clientFactory, PreloadService preload, ToastService toast)
        : base(clientFactory, preload, toast) { }

    public Task<ClientPagingResponse<CalloffDto>> GetCalloffs(ClientPagingRequest request) =>
        PagingRequest<CalloffDto>("calloff/paged", request);

    public Task<CalloffDto> GetCalloff(string id) => GetSingleRequest<CalloffDto>($"calloff/{id}");

    /// <summary>
    /// The back end answers a create with the new call-off's Guid in the JSON body, which is read
    /// from the response content.
    /// </summary>
    public async Task<Guid> CreateCalloff(CalloffDto calloffDto) =>
        await (await PostRequest("calloff", calloffDto)).Content.ReadFromJsonAsync<Guid>();

    /// <summary>
    /// Update reads a Guid back from the body in the same way as create.
    /// </summary>
    public async Task<Guid> UpdateCalloff(CalloffDto calloffDto) =>
        await (await PutRequest("calloff", calloffDto)).Content.ReadFromJsonAsync<Guid>();

    public async Task<IEnumerable<CompetenceTypeDto>> GetCompetenceTypes() =>
        await SearchRequest<CompetenceTypeDto>("calloff/competence-types");

    public async Task<IEnumerable<RoleTypeDto>> GetRoleTypes() =>
        await SearchRequest<RoleTypeDto>("calloff/role-types");
}
