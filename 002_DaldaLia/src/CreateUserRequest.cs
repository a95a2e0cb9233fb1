/*
 * Request to create a user for an account and product; defaults are a new User, Products.GUAC and
 * AccountId 0.
 */
using ValbeTia;

namespace DaldaLia
{
    public class CreateUserRequest : MELTABEXRequest
    {
        public User User { get; set; }

        public Products Product { get; set; }

        public int AccountId { get; set; }

        public CreateUserRequest()
        {
            User = new User();
            Product = Products.GUAC;
            AccountId = 0;
        }
    }
}
