/*
 * Carries the remarks text for a rejection notice.
 */
namespace Taltelor.Application.Shared.Home
{
    public class RejectionNotification
    {
        public string Remarks { get; set; }
    }
}
