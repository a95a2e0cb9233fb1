/*
 * Request to start a password reset for a user name, scoped by product and account id.
 */
namespace DaldaLia
{
    public class ForgotPasswordRequest : MELTABEXRequest
    {
        public string UserName { get; set; }

        public Products Product { get; set; }

        public int AccountId { get; set; }
        
        public ForgotPasswordRequest()
        {
            
        }
    }
}
