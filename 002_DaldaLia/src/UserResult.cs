/*
 * Result carrying one User, created in the constructor, so it is not null at start.
 */
using ValbeTia;

namespace DaldaLia
{
    public class UserResult : MELTABEXResult
    {
        public User User { get; set; }

        public UserResult()
        {
            User = new User();
        }

    }
}
