namespace Component.Contracts.Constants
{
    /// <summary>
    /// The scopes that <see cref="IAuthenticationService.GetToken"/> hands out tokens for.
    /// </summary>
    public static class AuthenticationScopes
    {
        public const string Telecare = "Telecare";
    }
}
