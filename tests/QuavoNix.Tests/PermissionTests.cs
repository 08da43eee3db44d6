/*
 * Tests permission-based authorization end to end. PermissionPolicyProvider turns
 * "Permission:<page>:<action>" names into a PermissionRequirement, a handler checks that
 * requirement against the signed-in role's permissions, and PermissionCache loads those
 * permissions from SMM_AppRole rows. The constructor registers logging, authorization and AddDBDI,
 * then hands the collection to TestDb.Scope, whose provider every helper uses. In a typical test,
 * Role seeds a role row, SignIn places a token on the current request, and Authorize evaluates a
 * policy name.
 */
using System.Security.Claims;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Authorization.Infrastructure;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using QuavoNix.Extensions;
using QuavoNix.Extensions.Authorization;
using QuavoNix.PRINERO.Auth;
using QuavoNix.PRINERO.Platform;
using URSA_EntityFramework.Interfaces;
using URSA_EntityFramework.Repository;
using Xunit;

namespace QuavoNix.Tests
{
    public class PermissionTests : IDisposable
    {
        /// <summary>
        /// Maps page to action to bool. For BAS_Plant, view is true and edit is false.
        /// </summary>
        private const string PlantPermissions = "{\"BAS_Plant\":{\"view\":true,\"edit\":false}}";
        private readonly TestDb _db = new();
        private readonly IServiceProvider _services;

        public PermissionTests()
        {
            var services = new ServiceCollection().AddLogging();
            services.AddAuthorization();
            // The in-memory connection strings exist so that AddDBDI can register both contexts.
            // AddDBDIRegistersBothContexts checks where they end up.
            services.AddDBDI(Configuration());
            _services = _db.Scope(services);
        }

        public void Dispose() => _db.Dispose();

        private static IConfiguration Configuration() => new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string?>
            {
                ["ConnectionStrings:PRINERO.AuthDB"] = "Server=auth;Database=Auth",
                ["ConnectionStrings:PRINERO.PlatformDB"] = "Server=platform;Database=Platform",
            })
            .Build();

        private void Role(string roleName, string? permissionsJson, bool isDeleted = false)
        {
            var platform = _services.GetRequiredService<PRINEROPlatformContext>();
            // RoleId is a new Guid on every call. Lookups go by RoleName, as
            // PermissionCache.GetAsync shows.
            platform.SMM_AppRole.Add(new SMM_AppRole { RoleId = Guid.NewGuid(), RoleName = roleName, PermissionsJson = permissionsJson, IsDeleted = isDeleted });
            platform.SaveChanges();
        }

        /// <summary>
        /// Puts a token for the role in the Authorization header of the current request.
        /// </summary>
        private void SignIn(string roleName, bool store = true, long? exp = null)
        {
            // The user id is derived from the role name, so each role signs in as its own user.
            var token = TestDb.Jwt("user-" + roleName, roleName, exp: exp);
            // With store false the token is never saved, and the handler then refuses it even when
            // it has not expired.
            if (store) TestDb.Store(_services, "user-" + roleName, token);
            var http = new DefaultHttpContext { RequestServices = _services };
            http.Request.Headers.Authorization = "Bearer " + token;
            // Apart from the RoleName-claim case, the handler gets the role from the token on the
            // request reached through IHttpContextAccessor. It does not use the principal passed
            // to Authorize.
            _services.GetRequiredService<IHttpContextAccessor>().HttpContext = http;
        }

        /// <summary>
        /// By default the principal has an empty identity, so the role must come from the request
        /// token. .Result waits for the task synchronously.
        /// </summary>
        private bool Authorize(string policy, ClaimsPrincipal? user = null) =>
            _services.GetRequiredService<IAuthorizationService>()
                .AuthorizeAsync(user ?? new ClaimsPrincipal(new ClaimsIdentity()), policy).Result.Succeeded;

        [Fact]
        public void AddDBDIRegistersBothContextsOnSqlServerAndTheRepository()
        {
            // Builds a fresh collection without TestDb, so the SQL Server registrations from
            // AddDBDI are seen unchanged. The read-back string shows Database as Initial Catalog.
            var services = new ServiceCollection().AddDBDI(Configuration()).BuildServiceProvider().CreateScope().ServiceProvider;
            var auth = services.GetRequiredService<PRINEROAuthContext>().Database;
            var platform = services.GetRequiredService<PRINEROPlatformContext>().Database;
            Assert.True(auth.IsSqlServer());
            Assert.Contains("Initial Catalog=Auth", auth.GetConnectionString());
            Assert.True(platform.IsSqlServer());
            Assert.Contains("Initial Catalog=Platform", platform.GetConnectionString());
            Assert.IsType<DBSRepository<PRINEROPlatformContext, BAS_Plant, Guid>>(
                services.GetRequiredService<IDBRepository<PRINEROPlatformContext, BAS_Plant, Guid>>());
        }

        [Fact]
        public void RolePermissionsDecideThePolicy()
        {
            Role("Clerk", PlantPermissions);
            SignIn("Clerk");
            Assert.True(Authorize("Permission:BAS_Plant:view"));
            Assert.False(Authorize("Permission:BAS_Plant:edit"));
        }

        [Fact]
        public async Task ProviderParsesPolicyNames()
        {
            var options = Microsoft.Extensions.Options.Options.Create(new AuthorizationOptions());
            options.Value.AddPolicy("Named", p => p.RequireClaim("x"));
            var provider = new PermissionPolicyProvider(options);

            // The prefix matches without regard to case. The last segment is the action, and
            // everything between the first and last colon is the PageKey, so "A:B" keeps its inner
            // colon.
            var requirement = Assert.IsType<PermissionRequirement>(Assert.Single((await provider.GetPolicyAsync("permission:A:B:view"))!.Requirements));
            Assert.Equal("A:B", requirement.PageKey);
            Assert.Equal("view", requirement.Action);
            // An empty page key, or a name with only two segments, yields no policy.
            Assert.Null(await provider.GetPolicyAsync("Permission::view"));
            Assert.Null(await provider.GetPolicyAsync("Permission:view"));
            // Names without the prefix fall back to the policies registered in the options. An
            // unknown name gives null.
            Assert.IsType<ClaimsAuthorizationRequirement>(Assert.Single((await provider.GetPolicyAsync("Named"))!.Requirements));
            Assert.Null(await provider.GetPolicyAsync("Unknown"));
        }

        [Fact]
        public void HandlerRules()
        {
            SignIn("SuperAdmin");
            // SuperAdmin passes for an action that no role row grants, and no role is seeded here.
            Assert.True(Authorize("Permission:BAS_Plant:delete"));

            // A RoleName claim is used as is, without the token checks.
            Role("Clerk", PlantPermissions);
            // The signed-in token is not stored, yet the check succeeds because the principal's
            // RoleName claim is used instead.
            SignIn("Nobody", store: false);
            Assert.True(Authorize("Permission:BAS_Plant:view", new ClaimsPrincipal(new ClaimsIdentity(new[] { new Claim("RoleName", "Clerk") }))));

            SignIn("Clerk");
            Assert.False(Authorize("Permission:BAS_Plant:delete"));
            Assert.False(Authorize("Permission:BAS_Plant:edit"));
            // Actions are compared case-sensitively, so "View" fails even though "view" is true. A
            // page missing from the JSON also fails.
            Assert.False(Authorize("Permission:BAS_Plant:View"));
            Assert.False(Authorize("Permission:BAS_Item:view"));

            // The first sign-in is unexpired but not stored, and the second is stored but expired,
            // so both are refused.
            SignIn("Clerk", store: false, exp: DateTimeOffset.UtcNow.AddHours(2).ToUnixTimeSeconds());
            Assert.False(Authorize("Permission:BAS_Plant:view"));
            SignIn("Clerk", exp: DateTimeOffset.UtcNow.AddMinutes(-1).ToUnixTimeSeconds());
            Assert.False(Authorize("Permission:BAS_Plant:view"));
        }

        [Fact]
        public async Task CacheRules()
        {
            Role("Deleted", PlantPermissions, isDeleted: true);
            Role("Broken", "{not json");
            Role("Clerk", PlantPermissions);
            var cache = _services.GetRequiredService<PermissionCache>();
            // A deleted role and unparsable JSON each give an empty map rather than an exception.
            Assert.Empty(await cache.GetAsync("Deleted"));
            Assert.Empty(await cache.GetAsync("Broken"));
            Assert.True((await cache.GetAsync("Clerk"))["BAS_Plant"]["view"]);

            var platform = _services.GetRequiredService<PRINEROPlatformContext>();
            platform.SMM_AppRole.Single(r => r.RoleName == "Clerk").PermissionsJson = "{\"BAS_Plant\":{\"view\":false}}";
            platform.SaveChanges();
            // The cache keeps the first load, so a change to the row stays invisible until
            // Invalidate clears that role name.
            Assert.True((await cache.GetAsync("Clerk"))["BAS_Plant"]["view"]);
            cache.Invalidate("Clerk");
            Assert.False((await cache.GetAsync("Clerk"))["BAS_Plant"]["view"]);
        }
    }
}
