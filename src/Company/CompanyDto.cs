/*
 * Read model of a company: name and website, contacts, CEO details, location, registration number,
 * revenue and business classification, status codes, service count and a nested country.
 */
using Taltelor.Application.Shared.Countries;
using System;

namespace Taltelor.Application.Shared.Company
{
    public class CompanyDto
    {
        public int Id { get; set; }

        public string CompanyName { get; set; }

        public string WebsiteAddress { get; set; }

        /// <summary>
        /// A string here, while CertificateDto.UId is a Guid, so moving a value between them needs
        /// parsing or formatting.
        /// </summary>
        public string UId { get; set; }

        public string PrimaryContactPerson { get; set; }

        public string PrimaryContactMobileNo { get; set; }

        public string ContactPerson { get; set; }

        public string ContactMobileNo { get; set; }

        public string ContactNationality { get; set; }

        public string TelephoneNo { get; set; }

        public string Email { get; set; }

        public string CorporateHeadquaters { get; set; }

        public string OfficeGeoLocation { get; set; }

        public string State { get; set; }

        public string RCNo { get; set; }

        public string CEOName { get; set; }

        public string CEOEmail { get; set; }

        public string CEOMobileNo { get; set; }

        public string AnnualRevenue { get; set; }

        public string ServiceCatgory { get; set; }

        public string BusinessType { get; set; }

        public string AvatarUri { get; set; }

        /// <summary>
        /// Both statuses are non-nullable, so an unset status reads as 0, unlike the nullable ones
        /// in CreateCompanyDto.
        /// </summary>
        public int FormStatus { get; set; }

        public int ActiveStatus { get; set; }

        public string AssignedTo { get; set; }

        /// <summary>
        /// A double, matching ServiceCategoryDto.ServiceCount in the dashboard models.
        /// </summary>
        public double ServiceCount { get; set; }

        public string Other { get; set; }

        public string OtherService { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime CreatedOn { get; set; }

        public string NewCompanyLetter { get; set; }

        public CountryDto CountryDto { get; set; }
    }
}
