/*
 * Result of an assignment request. Success starts false and FailedAssignments starts empty,
 * holding Assignment pairs of the request's own type.
 */
using System.Collections.Generic;

namespace DaldaLia
{
    public class UserAssignmentResult : MELTABEXResult
    {
        public bool Success { get; set; }

        public List<UserAssignmentRequest.Assignment> FailedAssignments { get; set; }

        public UserAssignmentResult()
        {
            Success = false;
            FailedAssignments = new List<UserAssignmentRequest.Assignment>();
        }
    }
}
