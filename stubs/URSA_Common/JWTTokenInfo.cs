// Stand-in for the maker's URSA_Common library, which is not served. Written from this project's
// callers: JWTAuthAttribute and PermissionAuthorizationHandler read UserId and exp from the JWT
// payload through MyJWTTokenInfo.
namespace URSA_Common.IdentityRelated.Models
{
    /// <summary>
    /// The JWT payload fields the project reads; exp is in Unix seconds.
    /// </summary>
    public class JWTTokenInfo
    {
        public string UserId { get; set; } = "";
        public long exp { get; set; }
    }
}
