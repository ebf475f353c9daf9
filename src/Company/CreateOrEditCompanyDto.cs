/*
 * Groups a company with its shareholder, team and job history lists into one create or edit
 * request.
 */
using Taltelor.Application.Shared.JobHistory;
using Taltelor.Application.Shared.ShareHolder;
using Taltelor.Application.Shared.Team;
using System.Collections.Generic;

namespace Taltelor.Application.Shared.Company
{
    public class CreateOrEditCompanyDto
    {
        /// <summary>
        /// Every member is initialized, so a new instance holds an empty company and empty lists
        /// rather than nulls, and callers can add items without checks.
        /// </summary>
        public CreateCompanyDto CreateCompanyDto { get; set; } = new CreateCompanyDto();

        public List<CreateOrEditShareHolderDto> ShareHolderList { get; set; } = new List<CreateOrEditShareHolderDto>();

        public List<CreateOrEditTeamDto> CreateOrEditTeamDto { get; set; } = new List<CreateOrEditTeamDto>();

        public List<CreateOrEditJobHistoryDto> CreateOrEditJobHistoryDto { get; set; } = new List<CreateOrEditJobHistoryDto>();
    }
}
