/*
 * Read model of a shareholder. Nationality is a plain string, and SharePercentage stays null when
 * no value was set.
 */
using Taltelor.Application.Shared.Countries;

namespace Taltelor.Application.Shared.ShareHolder
{
    public class ShareHolderDto
    {
        public int Id { get; set; }

        public string FullName { get; set; }

        public string StreetAddress { get; set; }

        public decimal? SharePercentage { get; set; }

        public string Nationality { get; set; }

        public int? CompanyId { get; set; }

        public CountryDto CountryDto { get; set; }
    }
}
