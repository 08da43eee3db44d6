using Microsoft.AspNetCore.Authorization;

namespace QuavoNix.Extensions.Authorization
{
    /// <summary>
    /// 權限需求（pageKey + action）。
    /// 判斷標準：角色的 PermissionsJson[pageKey][action] == true
    /// （例如 {"Zone_1": {"view": true, "create": false, ...}}）。
    /// </summary>
    public class PermissionRequirement : IAuthorizationRequirement
    {
        public string PageKey { get; }
        public string Action { get; }

        /// <summary>
        /// Both values come from the policy name unchanged and are not trimmed or normalised.
        /// </summary>
        public PermissionRequirement(string pageKey, string action)
        {
            // PageKey is used as the outer key into the role's permission map.
            PageKey = pageKey;
            Action = action;
        }
    }
}
