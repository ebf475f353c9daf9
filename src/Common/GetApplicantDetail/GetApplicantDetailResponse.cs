/*
 * Flat view of an applicant account: account and mobile details, personal names, an identity
 * document, company registration data, a second main address, term agreements, expected payments
 * and verification and active state.
 */
namespace Taltelor.Application.Shared.Common.GetApplicantDetail
{
    public class GetApplicantDetailResponse
    {
        public string Id { get; set; }
        public string AccountId { get; set; }
        public string AccountType { get; set; }
        public string BusinessCategory { get; set; }
        public string AccountEmail { get; set; }
        public string MobileCountryCode { get; set; }
        public string MobileNumber { get; set; }
        public bool IsMobileVerified { get; set; }
        public int CountryId { get; set; }
        public string StreetAddress { get; set; }
        public string OptionalAddress { get; set; }
        public string City { get; set; }
        public string ZipCode { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// Document country and type are plain int codes, and this class does not define what they
        /// mean.
        /// </summary>
        public int DocumentCountryId { get; set; }
        public int DocumentType { get; set; }
        public string LegalIdNumber { get; set; }
        /// <summary>
        /// Kept as a string rather than a DateTime, so its format is whatever the source supplies.
        /// </summary>
        public string CompanyIncorporationDate { get; set; }
        /// <summary>
        /// The Main fields that follow form a second address beside the one above, and this flag
        /// records whether the two differ.
        /// </summary>
        public bool IsMainAddressDifferent { get; set; }
        public int MainAddressCountryId { get; set; }
        public string MainStreetAddress { get; set; }
        public string MainAddressOptional { get; set; }
        public string MainAddressCity { get; set; }
        public string MainAddressZipCode { get; set; }
        public string LegalCompanyName { get; set; }
        public string BusinessEntityType { get; set; }
        public string CompanyWebsite { get; set; }
        public string ShortBusinessDescription { get; set; }
        public bool IsAgreedTerms { get; set; }
        public bool IsAgreedPrices { get; set; }
        /// <summary>
        /// An int code, with no values defined in this class.
        /// </summary>
        public int VerificationStatus { get; set; }
        /// <summary>
        /// Both payment fields are strings, so no numeric parsing or range check happens here.
        /// </summary>
        public string ExpectedInwardPayments { get; set; }
        public string ExpectedPaymentVolume { get; set; }
        public bool IsActive { get; set; }
    }
}
