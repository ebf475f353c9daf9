namespace Taltelor.Application.Shared.State
{
    /// <summary>
    /// State option for the company form.
    /// </summary>
    public class StateDto
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
