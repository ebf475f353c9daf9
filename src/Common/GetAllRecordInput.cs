/*
 * Filter and paging input for list queries, extending PagedAndSortedQuery with status, date range,
 * company and business type filters, plus flags choosing which report sections to include.
 */
using System;
using System.Collections.Generic;

namespace Taltelor.Application.Shared.Common
{
    public class GetAllRecordInput : PagedAndSortedQuery
    {
        public string AppStatus { get; set; }

        public int FieldSetId { get; set; }

        public int CompanyId { get; set; }

        public string State { get; set; }

        public int ForAdminDashboard { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Starts as an empty set, so callers can Add without a null check, and HashSet drops
        /// duplicate statuses.
        /// </summary>
        public HashSet<int?> companyStatuses { get; set; } = new HashSet<int?>();
        public int? CompanyStatus { get; set; }

        public int? CertificateStatus { get; set; }

        public string BusinessType { get; set; }

        public HashSet<string> BusinessTypes { get; set; } = new HashSet<string>();
        
        /// <summary>
        /// Each include flag defaults to false, so a section is requested only when set.
        /// </summary>
        public bool includeApplicationStats { get; set; } = false;
        
        public bool includeCertificateStats { get; set; } = false;
        
        public bool includeCompaniesDetails { get; set; } = false;
    }
}
