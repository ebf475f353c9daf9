/*
 * Read model of a team member. Unlike the edit input, it has Nationality but no Experience, and it
 * gives the country only as a nested CountryDto.
 */
using Taltelor.Application.Shared.Countries;

namespace Taltelor.Application.Shared.Team
{
    public class TeamDto
    {
        public int Id { get; set; }

        public string FullName { get; set; }

        public string Designation { get; set; }

        public string OtherDesignation { get; set; }

        public string TechnicalSkills { get; set; }

        public string OtherTechnicalSkills { get; set; }

        public string Nationality { get; set; }

        public string PhoneNo { get; set; }

        public string StreetAddress { get; set; }

        public int? CompanyId { get; set; }

        public CountryDto CountryDto { get; set; }
    }
}
