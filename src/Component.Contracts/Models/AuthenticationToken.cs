namespace Component.Contracts.Models
{
    /// <summary>
    /// Sent as the Authorization header: "AuthType Token".
    /// </summary>
    public class AuthenticationToken
    {
        public string AuthType { get; set; }

        public string Token { get; set; }
    }
}
