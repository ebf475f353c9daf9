/*
 * Read model of a job history entry. JobYear and JobAmount are non-nullable, so mapping a null
 * from the edit input needs a default.
 */
using Taltelor.Application.Shared.Countries;

namespace Taltelor.Application.Shared.JobHistory
{
    public class JobHistoryDto
    {
        public int Id { get; set; }

        public string OrganizationName { get; set; }

        public string JobTitle { get; set; }

        public int JobYear { get; set; }

        public decimal JobAmount { get; set; }

        public string Status { get; set; }

        public string OrgDescription { get; set; }

        public string AttachmentId { get; set; }

        public int? CompanyId { get; set; }

        /// <summary>
        /// Country is a nested object here, not an id.
        /// </summary>
        public CountryDto CountryDto { get; set; }
    }
}
