namespace FenviRix
{
    /// <summary>
    /// The signed-in tenant, set by LoginForm on a successful sign-in.
    /// </summary>
    static class TenantData
    {
        public static string Username { get; set; }

        public static long TenantId { get; set; }
    }
}
