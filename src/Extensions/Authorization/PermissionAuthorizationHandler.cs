/*
 * Decides PermissionRequirement checks by finding the caller's role name and letting the
 * SuperAdmin role pass outright. For any other role it asks PermissionCache for the role's
 * page-to-action map, and it succeeds only when the entry for the requirement's page key and
 * action is true. The role name comes first from a RoleName claim. Failing that, it comes from the
 * Bearer token payload, which is accepted only when PRINEROAuthContext.Tokens holds the same user
 * id and token string and the payload's exp has not passed.
 */
using System;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.IdentityModel.Tokens;
using QuavoNix.PRINERO.Auth;

namespace QuavoNix.Extensions.Authorization
{
    /// <summary>
    /// 權限決策引擎：
    /// 讀 JWT → 拿 RoleName → 查 PermissionCache → 比對 PermissionRequirement (pageKey + action)。
    /// SuperAdmin 全放行，不查 DB。
    ///
    /// 安全註：這裡只做授權決策，不驗 JWT 簽章。
    /// </summary>
    public class PermissionAuthorizationHandler : AuthorizationHandler<PermissionRequirement>
    {
        /// <summary>
        /// Compared exactly and case sensitively with the resolved role name; a match skips the
        /// cache and the database.
        /// </summary>
        private const string SUPER_ADMIN = "SuperAdmin";
        private readonly PermissionCache _cache;
        /// <summary>
        /// Used only by the header fallback in ResolveRoleName, which needs the current request.
        /// </summary>
        private readonly IHttpContextAccessor _httpContextAccessor;

        public PermissionAuthorizationHandler(PermissionCache cache, IHttpContextAccessor httpContextAccessor)
        {
            _cache = cache;
            _httpContextAccessor = httpContextAccessor;
        }

        protected override async Task HandleRequirementAsync(AuthorizationHandlerContext context, PermissionRequirement requirement)
        {
            // 1. 解析 RoleName
            string roleName = ResolveRoleName(context);
            // A missing or blank role leaves the requirement unmet rather than failing it.
            if (string.IsNullOrWhiteSpace(roleName))
            {
                // 未登入或 token 沒有 RoleName，unauthorized
                return;
            }

            // 2. SuperAdmin 全放行
            if (roleName == SUPER_ADMIN)
            {
                context.Succeed(requirement);
                return;
            }

            // 3. 查權限表
            var perms = await _cache.GetAsync(roleName);
            // A missing page key, a missing action or an action mapped to false all leave the
            // requirement unmet. For example, {"Zone_1":{"view":true}} grants Zone_1:view but not
            // Zone_1:edit.
            if (perms.TryGetValue(requirement.PageKey, out var actions)
                && actions.TryGetValue(requirement.Action, out var allowed)
                && allowed)
            {
                context.Succeed(requirement);
            }
            // 不 Fail：讓 AuthorizationHandlerContext 把 unfulfilled requirement 留給下一個 handler / 預設拒絕
        }

        /// <summary>
        /// Returns null whenever a step fails, and HandleRequirementAsync treats that the same as
        /// having no role.
        /// </summary>
        private string? ResolveRoleName(AuthorizationHandlerContext context)
        {
            // 方案 A：claim 已注入（同一 request 內被其他 middleware 設好）
            var rn = context.User.FindFirst("RoleName")?.Value;
            if (!string.IsNullOrWhiteSpace(rn)) return rn;

            // 方案 B：從 Authorization header 自行解析（fallback）
            var http = _httpContextAccessor.HttpContext;
            var raw = http?.Request.Headers.Authorization.FirstOrDefault();
            // The prefix match is case sensitive and needs exactly one space, so "bearer abc"
            // returns null.
            if (string.IsNullOrWhiteSpace(raw) || !raw.StartsWith("Bearer ")) return null;
            // The slice drops the seven-character prefix, and Trim removes extra spacing; this
            // trimmed string is the one compared with the stored tokens.
            var token = raw["Bearer ".Length..].Trim();
            try
            {
                var parts = token.Split('.');
                // Only the second dot-separated segment, the payload, is read, so a value with no
                // dot has nothing to decode.
                if (parts.Length < 2) return null;
                var jsonBytes = Base64UrlEncoder.Decode(parts[1]);
                var payload = JsonSerializer.Deserialize<MyJWTTokenInfo>(jsonBytes);
                if (payload == null) return null;
                // 僅接受已簽發（存在於 Tokens）且未過期的 Token
                var authContext = http!.RequestServices.GetService<PRINEROAuthContext>();
                if (authContext == null) return null;
                // The user id and the full token string must both match one stored entry.
                if (authContext.Tokens.FirstOrDefault(a => a.UserId.Equals(payload.UserId) && a.JWTToken.Equals(token)) == null) return null;
                // exp is in Unix seconds; a token expiring exactly now still passes, because only
                // strictly earlier times are rejected.
                if (DateTimeOffset.FromUnixTimeSeconds(payload.exp).UtcDateTime < DateTime.UtcNow) return null;
                return payload.RoleName;
            }
            catch
            {
                // Any decoding or JSON exception, such as a bad Base64Url segment, yields null.
                return null;
            }
        }
    }
}
