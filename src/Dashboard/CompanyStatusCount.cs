/*
 * Dashboard models: admin totals of companies by status with a breakdown by service category,
 * customer figures per form section, and the category row that the admin list holds.
 */
using System.Collections.Generic;

namespace Taltelor.Application.Shared.Dashboard
{
    public class AdminDashboardDto
    {
        /// <summary>
        /// Counts are decimal rather than int, so they can also hold non-whole values, and nothing
        /// here rounds them.
        /// </summary>
        public decimal AwaitingCompanies { get; set; }
        public decimal PendingCompanies { get; set; }
        public decimal RejectedCompanies { get; set; }
        public decimal InProgressCompanies { get; set; }
        public decimal CertifiedCompanies { get; set; }
        public decimal ApprovedCompanies { get; set; }
        public decimal ConfirmedCompanies { get; set; } 


        public List<ServiceCategoryDto> ServicesCategories { get; set; }

        /// <summary>
        /// Creates the category list, so it starts empty rather than null.
        /// </summary>
        public AdminDashboardDto()
        {
            ServicesCategories = new List<ServiceCategoryDto>();
        }
    }
    
    
    public class CustomerDashboardDto
    {
        /// <summary>
        /// Each section appears twice, once plain and once with a Component prefix, and nothing
        /// here links the pairs.
        /// </summary>
        public double GeneralInformation { get; set; }
        public double ShareHolders { get; set; }
        public double Teams { get; set; }
        public double JobHistories { get; set; }
        public double Attachments { get; set; }
        public double ComponentGeneralInformation { get; set; }
        public double ComponentShareHolders { get; set; }
        public double ComponentTeams { get; set; }
        public double ComponentJobHistories { get; set; }
        public double ComponentAttachments { get; set; }
    }

    public class ServiceCategoryDto
    {
        public double ServiceCount { get; set; }
        public string ServiceCatgory { get; set; }
    }
}
