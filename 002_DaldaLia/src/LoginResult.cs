/*
 * Login outcome: a Status, the User, an access token and a list of Accounts. The constructor gives
 * every field an empty or default value, with Status set to NotFound, so no property is null and a
 * result never filled in reads as not found.
 */
using System.Collections.Generic;
using ValbeTia;

namespace DaldaLia
{
    public class LoginResult : MELTABEXResult
    {
        public enum Statuses
        {
            NotFound,
            Granted,
            Denied,
            LockedOut,
            ReqEmailVerification,
            NoAccessToProduct
        }
        
        public User User { get; set; }

        public Statuses Status { get; set; }

        public string AccessToken { get; set; }

        public List<Account> Accounts { get; set; }

        public LoginResult()
        {
            User = new User();
            Accounts = new List<Account>();
            Status = Statuses.NotFound;
            AccessToken = string.Empty;
        }
    }
}
