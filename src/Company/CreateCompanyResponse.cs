/*
 * Result of creating a company: the new record's Id and a message.
 */
namespace Taltelor.Application.Shared.Company
{
    public class CreateCompanyResponse
    {
        public int Id { get; set; }
        public string SuccessMessage { get; set; }
    }
}
