/*
 * Response to resending a mobile confirmation: a pin id, the SMS status text and a secret.
 */
namespace Taltelor.Application.Shared.Features.Identity.Account
{
    public class ResendMobileConfirmationResponse
    {
        public string PinId { get; set; }
        public string SmsStatus { get; set; }
        public string Secret { get; set; }
    }
}
