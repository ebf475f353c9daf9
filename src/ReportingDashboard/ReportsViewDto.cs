/*
 * Report figures: company counts by status, certificate counts by status, a total application
 * count and a company list.
 */
using Taltelor.Application.Shared.Company;
using System.Collections.Generic;

namespace Taltelor.Application.Shared.ReportingDashboard
{
    public class ReportsViewDto
    {
        /// <summary>
        /// Status counts are decimal while TotalApplications is int, so assigning a count to it
        /// needs an explicit cast.
        /// </summary>
        public decimal AwaitingCompanies { get; set; }
        
        public decimal PendingCompanies { get; set; }
        
        public decimal RejectedCompanies { get; set; }
      
        public decimal InProgressCompanies { get; set; }
      
        public decimal CertifiedCompanies { get; set; }
     
        public decimal ApprovedCompanies { get; set; }
       
        public decimal ConfirmedCompanies { get; set; }

        public decimal PendingCertificates { get; set; }

        public decimal InProgressCertificates { get; set; }

        public decimal CompletedCertificates { get; set; }

        public decimal FailedCertificates { get; set; }

        public decimal ExpiredCertificates { get; set; }

        public decimal InitiatedCertificates { get; set; }

        public int TotalApplications { get; set; }

        public List<CompanyDto> Companies { get; set; }

        /// <summary>
        /// Creates the company list, so it starts empty rather than null.
        /// </summary>
        public ReportsViewDto()
        {
            Companies = new List<CompanyDto>();
        }
    }
}
