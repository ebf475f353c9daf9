/*
 * Names a field set by Id and marks whether it is active.
 */
namespace Taltelor.Application.Shared.FieldSet
{
    public class FieldSetDto
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsActive { get; set; }
    }
}
