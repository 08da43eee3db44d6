/*
 * Turns policy names of the form "Permission:{pageKey}:{action}" into policies holding one
 * PermissionRequirement, which PermissionAuthorizationHandler then evaluates. All other names, and
 * the default and fallback policies, come from a DefaultAuthorizationPolicyProvider built over the
 * same options. The nested Perm helpers build names in that form for five fixed actions.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.Options;

namespace QuavoNix.Extensions.Authorization
{
    /// <summary>
    /// 動態政策提供者（ASP.NET Core IAuthorizationPolicyProvider）：
    /// 解析政策名稱 "Permission:{pageKey}:{action}"（與 <see cref="Perm"/> helper 方法產出的字串相同），
    /// 動態產生 AuthorizationPolicy。
    ///
    /// 使用方式：
    ///   [Authorize("Permission:Zone_1:view")]
    ///   [Authorize("Permission:Zone_1:edit")]
    /// </summary>
    public class PermissionPolicyProvider : IAuthorizationPolicyProvider
    {
        public const string POLICY_PREFIX = "Permission:";
        /// <summary>
        /// Keeps the policies registered through AuthorizationOptions working beside the dynamic
        /// ones.
        /// </summary>
        private readonly DefaultAuthorizationPolicyProvider _fallback;

        public PermissionPolicyProvider(IOptions<AuthorizationOptions> options)
        {
            _fallback = new DefaultAuthorizationPolicyProvider(options);
        }

        public Task<AuthorizationPolicy> GetDefaultPolicyAsync() => _fallback.GetDefaultPolicyAsync();

        public Task<AuthorizationPolicy> GetFallbackPolicyAsync() => _fallback.GetFallbackPolicyAsync();

        /// <summary>
        /// ASP.NET Core 授權中間件用政策名稱去查這個 provider；
        /// 只處理 "Permission:{pageKey}:{action}" 前綴，其他名稱退回 default provider。
        /// 若名稱缺少 pageKey 與 action 間的 ':' 分隔則回傳 null。
        /// </summary>
        public Task<AuthorizationPolicy?> GetPolicyAsync(string policyName)
        {
            // The prefix test ignores case, so "permission:Zone_1:view" is parsed too, while the
            // page key and action keep the caller's case.
            if (!policyName.StartsWith(POLICY_PREFIX, StringComparison.OrdinalIgnoreCase))
            {
                return _fallback.GetPolicyAsync(policyName);
            }
            var rest = policyName[POLICY_PREFIX.Length..];
            // Splitting at the last colon lets a page key contain colons: "Permission:A:B:view"
            // gives page key "A:B" and action "view".
            var sep = rest.LastIndexOf(':');
            // This returns null when there is no colon, or when the page key would be empty. A
            // trailing colon, as in "Permission:Zone_1:", still yields a policy whose action is
            // empty.
            if (sep <= 0)
            {
                return Task.FromResult<AuthorizationPolicy?>(null);
            }
            var pageKey = rest[..sep];
            var action = rest[(sep + 1)..];
            // A new policy is built on every call and holds only this requirement, with no schemes
            // and no other requirement.
            var policy = new AuthorizationPolicyBuilder()
                .AddRequirements(new PermissionRequirement(pageKey, action))
                .Build();
            return Task.FromResult<AuthorizationPolicy?>(policy);
        }

        /// <summary>
        /// 以 helper 方法產生政策名稱字串。
        /// </summary>
        public static class Perm
        {
            /// <summary>
            /// The action strings here set the exact case the permission JSON must use; for
            /// example, View("Zone_1") is "Permission:Zone_1:view".
            /// </summary>
            public static string View(string pageKey) => $"{POLICY_PREFIX}{pageKey}:view";
            public static string Create(string pageKey) => $"{POLICY_PREFIX}{pageKey}:create";
            public static string Edit(string pageKey) => $"{POLICY_PREFIX}{pageKey}:edit";
            public static string Delete(string pageKey) => $"{POLICY_PREFIX}{pageKey}:delete";
            public static string ToggleActive(string pageKey) => $"{POLICY_PREFIX}{pageKey}:toggleActive";
        }
    }
}
