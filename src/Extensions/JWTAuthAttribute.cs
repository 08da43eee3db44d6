/*
 * An MVC authorization filter that checks the Bearer token on each request unless the endpoint
 * carries AllowAnonymousAttribute. At the first failed check it sets a 401
 * UnauthorizedObjectResult with a short message. In order, it needs a header and a
 * PRINEROAuthContext, a token that JwtSecurityTokenHandler can read, a payload AppTypeId of 1, a
 * stored token entry with the same user id and string, and an exp not yet passed. It then applies
 * the optional role rule. Because the checks run in this order, the order decides which message a
 * request receives.
 */
using QuavoNix.PRINERO.Auth;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.IdentityModel.Tokens;
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Text.Json;
using URSA_Common.IdentityRelated.Models;

namespace QuavoNix.Extensions
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class)] // 可用於 方法 & 類別
    public class JWTAuthAttribute : Attribute, IAuthorizationFilter // 客製 繼承 IAuthorizationFilter
    {
        /// <summary>
        /// This is the required role name, and an empty value lets any token that passed the
        /// earlier checks through the role step.
        /// </summary>
        private readonly string _role;
        public JWTAuthAttribute(string role = "")
        {
            // Null becomes empty, and an empty or whitespace role turns the role check off.
            _role = role ?? "";
        }

        /// <summary>
        /// 驗證時執行此方法
        /// </summary>
        /// <param name="context"></param>
        public void OnAuthorization(AuthorizationFilterContext context)
        {
            // Only the exact AllowAnonymousAttribute type matches, so a subclass of it does not
            // skip the checks.
            var allowAnonymousAttribute = context.ActionDescriptor.EndpointMetadata.Where(a => a.GetType() == typeof(AllowAnonymousAttribute)).FirstOrDefault();
            //有加匿名的話就不驗證
            if (allowAnonymousAttribute != null)
            {
                return;
            }
            // Only the first Authorization header value is used.
            var token = context.HttpContext.Request.Headers.Authorization.FirstOrDefault(); // 從 Header 取得 Authorization 值
            var PRINEROAuthContext = context.HttpContext.RequestServices.GetService<PRINEROAuthContext>();
            if (token == null || PRINEROAuthContext == null) // 驗證是否存在 Token
            {
                context.Result = new UnauthorizedObjectResult("沒有Token");
                return;
            }
            // Replace removes every occurrence of the text, not just a leading one, and a value
            // without it is used unchanged.
            token = token.Replace("Bearer ", ""); // 將 "Bearer " 替換為空（在 HTTP 驗證中，Bearer 是一個標準的 token 類型前綴，通常會跟著 token 一起傳遞，例如 Authorization: Bearer abc123
                                                  // Step 1：驗證 JWT 結構是否合法（解析 Header、Payload、Signature）
            JwtSecurityTokenHandler parser = new();
            try
            {
                // ReadToken only parses the token, and this step relies on it throwing on
                // malformed input.
                parser.ReadToken(token); // 嘗試解析 Token
            }
            catch (Exception) // 若解析失敗，表示 Token 格式錯誤或已被破壞
            {
                context.Result = new UnauthorizedObjectResult("Token格式錯誤");
                return;

            }
            // Step 2：取出 Payload 中的使用者帳號（UserId）與過期時間（exp）
            var tokeninfo = GetTokenInfo(token);
            // Step 3：解析 AppTypeId 是否為 1
            if (int.TryParse(tokeninfo.AppTypeId, out int apptype) == false) // AppTypeId 非數字
            {
                context.Result = new UnauthorizedObjectResult("系統權限錯誤");
                return;
            }
            // AppTypeId arrives as a string: "1" passes, while "2" and "abc" get the same message.
            // An empty payload from GetTokenInfo fails the parse above.
            if (apptype != 1)
            {
                context.Result = new UnauthorizedObjectResult("系統權限錯誤");
                return;
            }
            // Step 5：比對 PRINEROAuthContext.Tokens 中是否有對應的 Token（帳號 + Token 字串）
            if (PRINEROAuthContext.Tokens.FirstOrDefault(a => a.UserId.Equals(tokeninfo.UserId) && a.JWTToken.Equals(token)) == null)
            {
                // This runs before the expiry test, so an unknown token that is also expired gets
                // this message.
                context.Result = new UnauthorizedObjectResult("查無使用者");
                return;
            }
            // Step 4：比對當前時間與 Token 的過期時間，若已過期則視為非法
            var local = DateTimeOffset.FromUnixTimeSeconds(tokeninfo.exp).UtcDateTime;
            // exp is in Unix seconds and compared in UTC; a token expiring exactly now still
            // passes.
            if (local < DateTime.UtcNow)
            {
                context.Result = new UnauthorizedObjectResult("Token無效");
                return;
            }
            // Step 6：若指派特定 Role（如 Admin、Client），則比對 Token 中的 RoleName
            //若無傳入role則跳過
            if (!string.IsNullOrWhiteSpace(_role))
            {
                //Token Role不是SuperAdmin
                if (tokeninfo.RoleName != "SuperAdmin")
                {
                    //Token role是Manager && 指定role不是SuperAdmin 則放行
                    if (tokeninfo.RoleName == "Manager" && _role != "SuperAdmin") { }
                    else
                    {
                        // Only exact, case-sensitive equality passes here. For example, token role
                        // "Client" against "Admin" is rejected. "Manager" against any role but
                        // "SuperAdmin" skipped this test above, and "SuperAdmin" never reaches it.
                        if (tokeninfo.RoleName != _role)
                        {
                            context.Result = new UnauthorizedObjectResult("沒有權限");
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Never throws or returns null: any failure gives an empty MyJWTTokenInfo, whose empty
        /// AppTypeId then fails the number parse.
        /// </summary>
        private MyJWTTokenInfo GetTokenInfo(string accessToken)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(accessToken) || !accessToken.Contains('.'))
                {
                    return new MyJWTTokenInfo();
                }
                // Takes the second segment, the payload; the header and signature segments are not
                // read here.
                var payload = accessToken.Split('.')[1];
                var jsonBytes = Base64UrlEncoder.Decode(payload);
                var tokenObj = JsonSerializer.Deserialize<MyJWTTokenInfo>(jsonBytes);
                return tokenObj ?? new MyJWTTokenInfo();
            }
            catch (Exception)
            {
                return new MyJWTTokenInfo();
            }
        }
    }
}
