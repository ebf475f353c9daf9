/*
 * Input for creating a company. It mirrors CompanyDto but takes the country as a nullable
 * CountryId, makes both status fields nullable and adds a CacCertificate field.
 */
using Taltelor.Application.Shared.Countries;

namespace Taltelor.Application.Shared.Company
{
    public class CreateCompanyDto
    {
        public string CompanyName { get; set; }

        public string WebsiteAddress { get; set; }

        public string UId { get; set; }

        public string PrimaryContactPerson { get; set; }

        public string PrimaryContactMobileNo { get; set; }

        public string ContactPerson { get; set; }

        public string ContactMobileNo { get; set; }

        /// <summary>
        /// CountryId and CountryDto both describe the country, and nothing here keeps them
        /// consistent.
        /// </summary>
        public int? CountryId { get; set; }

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

        /// <summary>
        /// Null here means the status was not given, which differs from 0, the value CompanyDto
        /// shows when its status is unset.
        /// </summary>
        public int? FormStatus { get; set; }

        public int? ActiveStatus { get; set; }

        public string Other { get; set; }

        public string OtherService { get; set; }

        public CountryDto CountryDto { get; set; }

        public string NewCompanyLetter { get; set; }

        public string AvatarUri { get; set; }

        /// <summary>
        /// Has no counterpart in CompanyDto, so it does not come back in that read model.
        /// </summary>
        public string CacCertificate { get; set; }
    }
}
