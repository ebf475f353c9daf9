/*
 * Bundles a company with its shareholders, job histories, team members, remark count and
 * certificate for one view.
 */
using Taltelor.Application.Shared.Certificate;
using Taltelor.Application.Shared.JobHistory;
using Taltelor.Application.Shared.ShareHolder;
using Taltelor.Application.Shared.Team;
using System.Collections.Generic;

namespace Taltelor.Application.Shared.Company
{
    public class CompanyViewDto
    {
        public CompanyDto CompanyDto { get; set; }

        /// <summary>
        /// None of these lists has an initializer, so each stays null unless assigned.
        /// </summary>
        public List<ShareHolderDto> ShareHolders { get; set; }

        public List<JobHistoryDto> JobHistories { get; set; }

        public List<TeamDto> Teams { get; set; }

        public int RemarksCount { get; set; }

        public CertificateDto CertificateDto { get; set; }
    }
}
