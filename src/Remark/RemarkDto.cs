/*
 * Read model of a remark: the edit input's fields plus a nullable LastUpdated time.
 */
using System;

namespace Taltelor.Application.Shared.Remark
{
    public class RemarkDto
    {
        public int Id { get; set; }

        public string Message { get; set; }

        public int Status { get; set; }

        public int? CompanyId { get; set; }

        public DateTime? LastUpdated { get; set; }
    }
}
