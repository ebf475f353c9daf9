namespace Taltelor.Application.Shared.TechnicalSkill
{
    /// <summary>
    /// Technical skill option for the team form.
    /// </summary>
    public class TechnicalSkillDto
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
