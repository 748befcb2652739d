/*
 * Small option and query shapes for the company and agreement pickers.
 */
namespace Application.Models.AgreementDto
{
    public class SelectAgreementOptionDto
    {
        public int Id { get; set; }
        public string ServiceArea { get; set; }
        /// <summary>
        /// Example: Id 7 and ServiceArea "IT" display as "7 - IT".
        /// </summary>
        public string FormatForDisplay() => $"{Id} - {ServiceArea}";
    }

    public class AgreementQueryRequest
    {
        public int CompanyLimeId { get; set; }
    }
}

namespace Application.Models.CompanyDTO
{
    public class SelectCompanyOptionDto
    {
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
    }
}

// Imported by FileUploader, which uses nothing from them.
namespace Application.Abstractions { }
namespace Application.Models.VacancyDto { }
