/*
 * User settings: an expiry period in whole years and a file URL.
 */
namespace Taltelor.Application.Shared.UserSetting
{
    public class UserSettingsDto
    {
        public int ExpiryYears { get; set; }

        public string FileUrl { get; set; }
    }
}
