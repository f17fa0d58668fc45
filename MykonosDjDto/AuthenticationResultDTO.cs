namespace MykonosDjDto
{
    /// <summary>
    /// Outcome of a sign-in; the default value is not authenticated.
    /// </summary>
    public enum AuthenticationResult
    {
        NotAuthenticated,
        Authenticated
    }

    /// <summary>
    /// Answer of a sign-in: the outcome and, when authenticated, the tenant's id.
    /// </summary>
    public class AuthenticationResultDTO
    {
        public AuthenticationResult AuthenticationResult { get; set; }
        public long? TenantId { get; set; }
    }

    /// <summary>
    /// Answer of the player's subscription check; the defaults refuse the player.
    /// </summary>
    public class UserValidationResultDTO
    {
        public bool IsSubscriptionActive { get; set; }
        public bool IsConcurrentUse { get; set; }
    }
}
