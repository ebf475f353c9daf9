/*
 * Data for an expiry notice: a day count and a link.
 */
namespace Taltelor.Application.Shared.Home
{
    public class ExpiryNotification
    {
        public int Days { get; set; }
        public string Link { get; set; }
    }
}
