/*
 * Input for adding or editing a remark: its text, an int status code and its company.
 */
namespace Taltelor.Application.Shared.Remark
{
    public class CreateorEditRemarkDto
    {
        public int Id { get; set; }

        public string Message { get; set; }

        public int Status { get; set; }

        public int? CompanyId { get; set; }
    }
}
