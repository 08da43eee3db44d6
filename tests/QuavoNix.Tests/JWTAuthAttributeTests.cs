/*
 * Tests JWTAuthAttribute by building an MVC authorization filter context by hand and reading back
 * the result the filter sets. Each test instance owns a TestDb, and its scoped provider becomes
 * RequestServices, so tokens saved through Stored are visible to the filter. Dispose releases that
 * database. A null result means the request may go on, and an UnauthorizedObjectResult means it
 * was refused.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Abstractions;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.Routing;
using QuavoNix.Extensions;
using Xunit;

namespace QuavoNix.Tests
{
    public class JWTAuthAttributeTests : IDisposable
    {
        private readonly TestDb _db = new();
        private readonly IServiceProvider _services;

        public JWTAuthAttributeTests()
        {
            _services = _db.Scope();
        }

        public void Dispose() => _db.Dispose();

        /// <summary>
        /// Runs the filter as MVC does and returns its result: null when the request may go on.
        /// </summary>
        private IActionResult? Authorize(string? header, string role = "", params object[] metadata)
        {
            var http = new DefaultHttpContext { RequestServices = _services };
            // A null header leaves Authorization absent, which is how the missing-token case is
            // tested.
            if (header != null) http.Request.Headers.Authorization = header;
            // EndpointMetadata carries attributes such as AllowAnonymousAttribute, which the
            // filter reads to decide whether to run its checks at all.
            var action = new ActionContext(http, new RouteData(), new ActionDescriptor { EndpointMetadata = metadata.ToList() });
            var context = new AuthorizationFilterContext(action, new List<IFilterMetadata>());
            new JWTAuthAttribute(role).OnAuthorization(context);
            return context.Result;
        }

        /// <summary>
        /// Builds a token and saves it under userId, because a token is accepted only when it is
        /// saved for the same user. appTypeId defaults to "1", the only value these tests accept.
        /// </summary>
        private string Stored(string userId, string roleName = "", string appTypeId = "1", long? exp = null)
        {
            var token = TestDb.Jwt(userId, roleName, appTypeId, exp);
            TestDb.Store(_services, userId, token);
            return token;
        }

        [Fact]
        public void StoredUnexpiredTokenPasses()
        {
            Assert.Null(Authorize("Bearer " + Stored("u1")));
        }

        [Fact]
        public void RefusesMissingBadUnknownAndExpiredTokens()
        {
            Assert.IsType<UnauthorizedObjectResult>(Authorize(null));
            Assert.IsType<UnauthorizedObjectResult>(Authorize("Bearer not-a-jwt"));
            // A token with app type "2" or an empty app type is refused even though it is stored
            // and unexpired.
            Assert.IsType<UnauthorizedObjectResult>(Authorize("Bearer " + Stored("u2", appTypeId: "2")));
            Assert.IsType<UnauthorizedObjectResult>(Authorize("Bearer " + Stored("u3", appTypeId: "")));
            // Stored for another UserId, and not stored at all.
            var token = TestDb.Jwt("u4");
            // Saved under u5 while the token names u4, so the lookup by the token's user finds
            // nothing.
            TestDb.Store(_services, "u5", token);
            Assert.IsType<UnauthorizedObjectResult>(Authorize("Bearer " + token));
            Assert.IsType<UnauthorizedObjectResult>(Authorize("Bearer " + TestDb.Jwt("u7")));
            // exp is in Unix seconds, one minute in the past, so the token has expired although it
            // is stored.
            var expired = Stored("u6", exp: DateTimeOffset.UtcNow.AddMinutes(-1).ToUnixTimeSeconds());
            Assert.IsType<UnauthorizedObjectResult>(Authorize("Bearer " + expired));
        }

        [Fact]
        public void RoleRules()
        {
            var superAdmin = "Bearer " + Stored("s", "SuperAdmin");
            var manager = "Bearer " + Stored("m", "Manager");
            var admin = "Bearer " + Stored("a", "Admin");

            // The role order shown here: SuperAdmin passes both SuperAdmin and Admin, and Manager
            // passes Admin but not SuperAdmin.
            Assert.Null(Authorize(superAdmin, "SuperAdmin"));
            Assert.Null(Authorize(superAdmin, "Admin"));
            Assert.Null(Authorize(manager, "Admin"));
            Assert.IsType<UnauthorizedObjectResult>(Authorize(manager, "SuperAdmin"));
            Assert.Null(Authorize(admin, "Admin"));
            // Role names are compared case-sensitively, so "admin" refuses an Admin token, and
            // Admin does not reach Manager.
            Assert.IsType<UnauthorizedObjectResult>(Authorize(admin, "admin"));
            Assert.IsType<UnauthorizedObjectResult>(Authorize(admin, "Manager"));
        }

        [Fact]
        public void AllowAnonymousSkipsTheChecks()
        {
            // There is no header at all, yet the result is null, because AllowAnonymousAttribute
            // in the metadata skips every check.
            Assert.Null(Authorize(null, "Admin", new AllowAnonymousAttribute()));
        }
    }
}
