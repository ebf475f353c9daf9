namespace Taltelor.Application.Shared.Common
{
    /// <summary>
    /// Paging and sorting of a record query; the caller applies them.
    /// </summary>
    public class PagedAndSortedQuery
    {
        public int PageNumber { get; set; }

        public int PageSize { get; set; }

        public string Sorting { get; set; }
    }
}
