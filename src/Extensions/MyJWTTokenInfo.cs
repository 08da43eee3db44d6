/*
 * Extends JWTTokenInfo with the AppTypeId and RoleName payload fields, both defaulting to empty.
 */
using URSA_Common.IdentityRelated.Models;

namespace QuavoNix.Extensions
{
    public class MyJWTTokenInfo : JWTTokenInfo
    {
        public string AppTypeId { get; set; } = "";
        public string RoleName { get; set; } = "";
    }
}
