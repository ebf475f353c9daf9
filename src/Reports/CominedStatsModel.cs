/*
 * Holds a report's optional date range and three include flags, each paired with the list of rows
 * it selects. Every list starts empty, so a section that is not filled stays empty rather than
 * null.
 */
using System;
using System.Collections.Generic;

namespace Taltelor.Application.Shared.Reports
{
    public class CombinedStatsModel
    {
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        
        public bool IncludeApplicationStats { get; set; }
        public List<Stats> ApplicationStats { get; set; } = new List<Stats>();
        
        public bool IncludeCertificateStats { get; set; }
        public List<Stats> CertificateStats { get; set; } = new List<Stats>();
       
        public bool IncludeCompanyDetailsStats { get; set; }
        public List<CompanyDetails> CompanyDetailsStats { get; set; } = new List<CompanyDetails>();
    }

    /// <summary>
    /// One row of a stats table: a serial number, the status label and its count.
    /// </summary>
    public class Stats
    {
        public int SerialNumber { get; set; }

        public string Status { get; set; }

        public int Count { get; set; }
    }

    /// <summary>
    /// One company row of the company details table, ordered by SerialNumber like Stats.
    /// </summary>
    public class CompanyDetails
    {
        public int SerialNumber { get; set; }

        public string CompanyName { get; set; }

        public string Status { get; set; }
    }
}
