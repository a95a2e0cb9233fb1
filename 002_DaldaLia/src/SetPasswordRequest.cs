/*
 * Request to set a password, given a user id and a password as strings.
 */
namespace DaldaLia
{
    public class SetPasswordRequest : MELTABEXRequest
    {
        public string userId { get; set; }

        public string password { get; set; }

        public SetPasswordRequest()
        {

        }
    }
}
