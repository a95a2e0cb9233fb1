/*
 * Looks up a user by login id, nullable numeric id, or email.
 */
namespace DaldaLia
{
    public class GetUserRequest : MELTABEXRequest
    {
        public string LonginId { get; set; }

        public long? UserId { get; set; }

        public string Email { get; set; }

        public GetUserRequest()
        {

        }
    }
}
