/*
 * Content for a message page: icon, heading, title, two body texts, footer and back button text
 * and link. IsExpired is nullable, so it can be left unset.
 */
namespace Taltelor.Application.Shared.Response
{
    public class ResponseHelper
    {
        public string Icon { get; set; }
        public string Heading { get; set; }
        public bool? IsExpired { get; set; }
        public string Title { get; set; }
        public string Body1 { get; set; }
        public string Body2 { get; set; }
        public string Footer { get; set; }
        public string BackButtonText { get; set; }
        public string BackButtonUrl { get; set; }
    }
}
