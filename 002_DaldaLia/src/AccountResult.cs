/*
 * Result holding Account objects; the list starts empty, so callers can add to it without a null
 * check.
 */
using System.Collections.Generic;

namespace DaldaLia
{
    public class AccountResult : MELTABEXResult
    {
        public List<Account> Accounts { get; set; }

        public AccountResult() {
            Accounts = new List<Account>();
        }
    }
}
