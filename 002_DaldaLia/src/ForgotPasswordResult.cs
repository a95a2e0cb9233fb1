/*
 * Result of a password reset request, carrying only a display message.
 */
namespace DaldaLia
{
    public class ForgotPasswordResult : MELTABEXResult
    {
        public string DisplayMessage { get; set; }
        
        public ForgotPasswordResult()
        {
            
        }
    }
}
