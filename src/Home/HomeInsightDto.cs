/*
 * Home figures for pending, approved and total applications, plus a company list.
 */
using System.Collections.Generic;

namespace Taltelor.Application.Shared.Home
{
    public class HomeInsightDto
    {
        public int PendingApplication { get; set; }

        public int ApprovedApplication { get; set; }

        public int TotalApplication { get; set; }

        /// <summary>
        /// No initializer, so it stays null unless assigned.
        /// </summary>
        public List<ApplicationDto> CompaniesList { get; set; }
    }
}
