namespace QuavoNix.PRINERO.Auth
{
    /// <summary>
    /// One issued token; a request passes only if its UserId and exact token string are stored here.
    /// </summary>
    public class Tokens
    {
        public Guid Id { get; set; }
        public string UserId { get; set; } = null!;
        public string JWTToken { get; set; } = null!;
    }
}
