/*
 * Result of setting a password; Success stays false unless set.
 */
namespace DaldaLia
{
    public class SetPasswordResult : MELTABEXResult
    {
        public bool Success { get; set; }

        public SetPasswordResult()
        {

        }
    }
}
