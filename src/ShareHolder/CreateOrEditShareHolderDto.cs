/*
 * Input for one shareholder. SharePercentage is a non-nullable decimal that reads 0 when unset,
 * while ShareHolderDto makes it nullable.
 */
using Taltelor.Application.Shared.Countries;
using System;

namespace Taltelor.Application.Shared.ShareHolder
{
    public class CreateOrEditShareHolderDto
    {
        public int Id { get; set; }

        public string FullName { get; set; }

        public string StreetAddress { get; set; }

        public decimal SharePercentage { get; set; }

        public string ResidenceNumber { get; set; }

        public string PassportNumber { get; set; }

        public string PhoneNumber { get; set; }

        public string NIN { get; set; }

        public int? CompanyId { get; set; }

        /// <summary>
        /// CountryDto and CountryId both describe the country, and nothing here keeps them
        /// consistent.
        /// </summary>
        public CountryDto CountryDto { get; set; }

        public int? CountryId { get; set; }

        public int Index { get; set; }

        /// <summary>
        /// A plain flag, which nothing here sets from CountryId or CountryDto.
        /// </summary>
        public bool IsNigeria { get; set; }
    }
}
