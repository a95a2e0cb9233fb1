/*
 * Pairs two UserAssignmentResult values, one for assignment and one for unassignment; the
 * constructor creates both, so neither starts null.
 */
using DaldaLia;

namespace ValbeTia
{
    public class GUACAssignmentReponse
    {
        public UserAssignmentResult UserAssignment { get; set; }
        public UserAssignmentResult UserUnAssignment { get; set; }

        public GUACAssignmentReponse()
        {
            UserAssignment = new UserAssignmentResult();
            UserUnAssignment = new UserAssignmentResult();
        }
    }
}
