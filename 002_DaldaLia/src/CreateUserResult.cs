/*
 * Reports a user and which Results case applied; starts with a new User and Results.Unknown, so an
 * outcome never set cannot be read as Created.
 */
using ValbeTia;

namespace DaldaLia
{
    public class CreateUserResult : MELTABEXResult
    {
        public enum Results
        {
            Unknown,
            Created,
            ExistingAdded,
            ExistingNotAdded,
            ExistingAltAcct
        }

        public User User { get; set; }

        public Results Result { get; set; }

        public CreateUserResult()
        {
            User = new User();
            Result = Results.Unknown;
        }
    }
}
