/*
 * Option lists for adding a team member, technical skills and designations, each starting empty
 * rather than null.
 */
using Taltelor.Application.Shared.Designation;
using Taltelor.Application.Shared.TechnicalSkill;
using System.Collections.Generic;

namespace Taltelor.Application.Shared.Team
{
    public class AddTeamPreRequisiteResponse
    {
        public List<TechnicalSkillDto> TechnicalSkills { get; set; } = new List<TechnicalSkillDto>();

        public List<DesignationDto> Designations { get; set; } = new List<DesignationDto>();
    }
}
