/*
 * Short company entry for a home list. ActiveStatus is nullable, so unset differs from 0.
 */
namespace Taltelor.Application.Shared.Home
{
    public class ApplicationDto
    {
        public int Id { get; set; }

        public string CompanyName { get; set; }

        public string AvatrUri { get; set; }

        public int? ActiveStatus { get; set; }
    }
}
