/*
 * Assigns one user to a list of account and product pairs. UserId starts empty and Assignments
 * starts as an empty list, so neither is null.
 */
using System.Collections.Generic;

namespace DaldaLia
{
    public class UserAssignmentRequest : MELTABEXRequest
    {
        public class Assignment
        {
            public int AccountId { get; set; }

            public Products Product { get; set; }

            public Assignment()
            {

            }
        }

        public string UserId { get; set; }

        public List<Assignment> Assignments { get; set; }

        public UserAssignmentRequest()
        {
            UserId = "";
            Assignments = new List<Assignment>();
        }
    }
}
