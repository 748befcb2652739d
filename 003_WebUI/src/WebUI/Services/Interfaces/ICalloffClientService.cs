/*
 * Client-side contract for paged listing, reading, creating and updating of call-offs, plus
 * lookups of competence and role types.
 */
using Application.Models;
using Application.Models.CallOffDto;

namespace WebUI.Services.Interfaces;
public interface ICalloffClientService
{
    public Task<ClientPagingResponse<CalloffDto>> GetCalloffs(ClientPagingRequest request);

    /// <summary>
    /// The id is passed as a string here, while create and update return a Guid.
    /// </summary>
    public Task<CalloffDto> GetCalloff(string id);

    public Task<Guid> CreateCalloff(CalloffDto calloffDto);

    public Task<Guid> UpdateCalloff(CalloffDto calloffDto);

    public Task<IEnumerable<CompetenceTypeDto>> GetCompetenceTypes();

    public Task<IEnumerable<RoleTypeDto>> GetRoleTypes();

}
