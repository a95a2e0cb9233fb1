/*
 * Result of a token check; Verified stays false until set.
 */
namespace DaldaLia
{
    public class LoginVerifyResult : MELTABEXResult
    {
        public bool Verified { get; set; }

        public LoginVerifyResult()
        {
            Verified = false;
        }
    }
}
