/*
 * Registers the scoped SQL Server contexts for the PRINERO.AuthDB and PRINERO.PlatformDB
 * connection strings, plus an open generic repository. It also registers the permission
 * authorization pieces. The cache and handler are created per request because the cache uses the
 * platform context, while the policy provider is a singleton that only builds requirement objects.
 */
using QuavoNix.Extensions.Authorization;
using QuavoNix.PRINERO.Auth;
using QuavoNix.PRINERO.Platform;
using URSA_EntityFramework.Interfaces;
using URSA_EntityFramework.Repository;
using Microsoft.AspNetCore.Authorization;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace QuavoNix.Extensions
{
    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection AddDBDI(this IServiceCollection Services, IConfiguration Configuration)
        {
            Services.AddDbContext<PRINEROAuthContext>(options =>
            options.UseSqlServer(Configuration.GetConnectionString("PRINERO.AuthDB"), a =>
            {

            }), ServiceLifetime.Scoped);
            Services.AddDbContext<PRINEROPlatformContext>(options =>
            options.UseSqlServer(Configuration.GetConnectionString("PRINERO.PlatformDB"), a =>
            {

            }), ServiceLifetime.Scoped);
            // An open generic mapping: each closed IDBRepository<,,> resolves to the DBSRepository
            // with the same three type arguments.
            Services.AddScoped(typeof(IDBRepository<,,>), typeof(DBSRepository<,,>));
            // Permission policies: "Permission:{pageKey}:{action}" names are resolved by the provider,
            // and the handler and cache are scoped because they use the platform context.
            Services.AddMemoryCache();
            // PermissionAuthorizationHandler reads the Authorization header through
            // IHttpContextAccessor, so the accessor must be registered.
            Services.AddHttpContextAccessor();
            Services.AddScoped<PermissionCache>();
            Services.AddScoped<IAuthorizationHandler, PermissionAuthorizationHandler>();
            // The last IAuthorizationPolicyProvider registered is the one resolved, so this
            // provider takes over policy lookup.
            Services.AddSingleton<IAuthorizationPolicyProvider, PermissionPolicyProvider>();
            return Services;
        }
    }
}
