/*
 * Base request: AccessToken starts as an empty string, and RequestingUserId stays null.
 */
namespace DaldaLia
{
    public class MELTABEXRequest
    {
        public string AccessToken { get; set; }
        public string RequestingUserId { get; set; }

        public MELTABEXRequest()
        {
            AccessToken = string.Empty;
        }
    }
}
