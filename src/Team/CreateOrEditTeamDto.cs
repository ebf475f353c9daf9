/*
 * Input for one team member. Designation and skills each have an Other field beside them, and the
 * country comes as both CountryId and CountryDto.
 */
using Taltelor.Application.Shared.Countries;
using System;

namespace Taltelor.Application.Shared.Team
{
    public class CreateOrEditTeamDto
    {
        public int Id { get; set; }

        public string FullName { get; set; }

        public string Designation { get; set; }

        public string OtherDesignation { get; set; }

        /// <summary>
        /// One string, so a set of several skills is stored as a single text value.
        /// </summary>
        public string TechnicalSkills { get; set; }

        public string OtherTechnicalSkills { get; set; }

        public string PhoneNo { get; set; }

        public string Experience { get; set; }

        public string StreetAddress { get; set; }

        public int? CompanyId { get; set; }

        public CountryDto CountryDto { get; set; }

        public int? CountryId { get; set; }

        /// <summary>
        /// Index is a plain int beside Id, and nothing here ties it to list position.
        /// </summary>
        public int Index { get; set; }
    }
}
