/*
 * Request carrying one Account plus the access token fields from MELTABEXRequest.
 */
namespace DaldaLia
{
    public class AccountRequest : MELTABEXRequest
    {
        public Account Account { get; set; }

        public AccountRequest()
        {

        }
    }
}
