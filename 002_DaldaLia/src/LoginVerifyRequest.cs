/*
 * Request to check a user access token for an account; AccountId defaults to 0.
 */
namespace DaldaLia
{
    public class LoginVerifyRequest : MELTABEXRequest
    {
        public int AccountId { get; set; }

        public string UserAccessToken { get; set; }

        public LoginVerifyRequest()
        {
            AccountId = 0;
        }
    }
}
