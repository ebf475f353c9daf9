/*
 * Pairs a secret with a one-time code, both given at creation.
 */
namespace Taltelor.Application.Shared.Common
{
    public class OtpDto
    {
        public string Secret { get; set; }
        public string OtpCode { get; set; }

        /// <summary>
        /// The only constructor, so the class has no parameterless one.
        /// </summary>
        public OtpDto(string secret, string otpCode)
        {
            Secret = secret;
            OtpCode = otpCode;
        }
    }
}
