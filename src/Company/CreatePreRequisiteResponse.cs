/*
 * Holds an email and the option lists needed before creating a company.
 */
using Taltelor.Application.Shared.Common;
using Taltelor.Application.Shared.State;
using System.Collections.Generic;

namespace Taltelor.Application.Shared.Company
{
    public class CreatePreRequisiteResponse
    {
        public string Email { get; set; }

        /// <summary>
        /// Each list starts empty, so an unfilled option list yields an empty dropdown rather than
        /// null.
        /// </summary>
        public List<DropDownDTO> BusinessType { get; set; } = new List<DropDownDTO>();

        public List<DropDownDTO> BusinessCategory { get; set; } = new List<DropDownDTO>();

        public List<DropDownDTO> AnnualRevenue { get; set; } = new List<DropDownDTO>();

        public List<DropDownDTO> DocumentsType { get; set; } = new List<DropDownDTO>();

        public List<StateDto> States { get; set; } = new List<StateDto>();
    }
}
