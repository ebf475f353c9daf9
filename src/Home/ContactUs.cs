/*
 * Contact form submission: organization, website, email, phone and message, all strings, with no
 * validation here.
 */
namespace Taltelor.Application.Shared.Home
{
    public class ContactUs
    {
        public string OrganizationName { get; set; }
        public string Website { get; set; }

        public string CompanyEmail { get; set; }

        public string PhoneNumber { get; set; }

        public string Message { get; set; }
    }
}
