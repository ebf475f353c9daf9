/*
 * One dropdown option: Text for display, Id and Value as keys, and extra and parent fields for
 * additional data.
 */
namespace Taltelor.Application.Shared.Common
{
    public class DropDownDTO
    {
        public int Id { get; set; }

        public string Value { get; set; }

        public string Text { get; set; }

        public int ExtraId { get; set; }

        public int? NullableIntValue { get; set; }

        public string ExtraValue { get; set; }

        public bool IsCheck { get; set; }

        /// <summary>
        /// Nullable, so an option can leave its parent unset.
        /// </summary>
        public int? ParentId { get; set; }
    }
}
