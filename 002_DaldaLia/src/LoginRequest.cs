/*
 * Login credentials, scoped to a product and an account id.
 */
namespace DaldaLia
{
    public class LoginRequest : MELTABEXRequest
    {
        public string UserName { get; set; }

        public string Password { get; set; }

        public Products Product { get; set; }

        public int AccountId { get; set; }
    }
}
