namespace Taltelor.Application.Shared.Countries
{
    /// <summary>
    /// Country carried with a company, shareholder, team member or past job.
    /// </summary>
    public class CountryDto
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
