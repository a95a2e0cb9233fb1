/*
 * Result returning one User; the constructor leaves it null, unlike UserResult.
 */
using ValbeTia;

namespace DaldaLia
{
    public class GetUserResult : MELTABEXResult
    {
        public User User { get; set; }

        public GetUserResult()
        {

        }
    }
}
