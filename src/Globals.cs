/*
 * Role names as constants. Because they are const, each value is compiled into its callers, so a
 * change takes effect only after those callers are rebuilt.
 */
namespace Taltelor.Application.Shared
{
    public class Globals
    {
        public const string ROLES_SUPER_ADMIN = "Super-Admin";
        
        public const string ROLES_ADMIN = "Admin";
        
        public const string ROLES_COMPANY = "Company";
        
        public const string ROLES_APPROVERS = "Approver";
        
        public const string ROLES_VALIDATOR = "Validator";

        public const string ROLES_FPIs = "FPIs";

        public const string ROLES_CONTENT_MANAGER = "Content_manager";


        public const string ROLES_CUSTOMER_USER = "Customer_user";
    }
}
