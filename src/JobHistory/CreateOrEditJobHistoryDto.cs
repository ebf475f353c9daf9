/*
 * Input for one job history entry. Year, amount and company are nullable, so they can be left
 * blank.
 */
using System;

namespace Taltelor.Application.Shared.JobHistory
{
    public class CreateOrEditJobHistoryDto
    {
        public int Id { get; set; }

        public string OrganizationName { get; set; }

        public string JobTitle { get; set; }

        public int? JobYear { get; set; }

        public decimal? JobAmount { get; set; }

        public string Status { get; set; }

        public string OrgDescription { get; set; }

        public int? CompanyId { get; set; }

        /// <summary>
        /// Index is a plain int beside Id, and nothing here ties it to list position.
        /// </summary>
        public int Index { get; set; }

        public bool IsActive { get; set; }

        /// <summary>
        /// Kept as a string id, matching JobHistoryDto.
        /// </summary>
        public string AttachmentId { get; set; }
    }
}
