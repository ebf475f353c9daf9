/*
 * Carries one certificate's file, type, dates, status and owning company between layers. It holds
 * no logic, so IsExpired is whatever the filler sets; it is not derived here from ExpiryDate.
 */
using Taltelor.Application.Shared.Company;
using System;

namespace Taltelor.Application.Shared.Certificate
{
    public class CertificateDto
    {
        public int Id { get; set; }

        public Guid UId { get; set; }

        public string FileUri { get; set; }

        public string FileName { get; set; }

        public string DocumentId { get; set; }

        public string DocumentType { get; set; }

        public DateTime? IssueDate { get; set; }

        public DateTime? ExpiryDate { get; set; }

        public DateTime? CreatedDate { get; set; }

        public string ContentType { get; set; }

        public int? CountryId { get; set; }

        public int? CompanyId { get; set; }

        public int Status { get; set; }

        public string CompanyName { get; set; }

        public bool IsExpired { get; set; }

        public string CompanyUID { get; set; }

        public string AuthorizedSignature { get; set; }

        public int ExpiryYears { get; set; }

        /// <summary>
        /// Stays null unless assigned; CompanyId, CompanyName and CompanyUID describe the company
        /// independently of it.
        /// </summary>
        public CompanyDto CompanyDto { get; set; }
    }
}
