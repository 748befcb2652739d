/*
 * Client-side contract that returns company options for a search text and agreement options for a
 * query request, as lists for selection inputs.
 */
using Application.Models.AgreementDto;
using Application.Models.CompanyDTO;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WebUI.Services.Interfaces
{
    public interface ISearchClientService
    {
        public Task<List<SelectCompanyOptionDto>> GetSelectCompanyOptions(string searchQuery);

        public Task<List<SelectAgreementOptionDto>> GetSelectAgreementOptions(AgreementQueryRequest request);   
    }
}
