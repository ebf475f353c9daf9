/*
 * Year options for adding a job history entry; the list starts empty rather than null.
 */
using Taltelor.Application.Shared.Common;
using System.Collections.Generic;

namespace Taltelor.Application.Shared.JobHistory
{
    public class AddJobPreRequisiteResponse
    {
        public List<DropDownDTO> JobYear { get; set; } = new List<DropDownDTO>();
    }
}
