namespace DaldaLia
{
    /// <summary>
    /// Unlike other requests, this does not derive from MELTABEXRequest, so it carries no caller token.
    /// </summary>
    public class ApiLoginRequest
    {
        public int AccountId { get; set; }

        public Products Product { get; set; }

        public string ApiToken { get; set; }

        public ApiLoginRequest()
        {

        }
    }
}
