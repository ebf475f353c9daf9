namespace Taltelor.Application.Shared.Designation
{
    /// <summary>
    /// Designation option for the team form.
    /// </summary>
    public class DesignationDto
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
