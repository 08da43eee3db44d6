using QuavoNix.PRINERO.Auth;
using QuavoNix.PRINERO.Platform;
using URSA_EntityFramework.Interfaces;
using URSA_EntityFramework.Repository;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace QuavoNix.Extensions
{
    public static class ServiceCollectionExtensions
    {
        /// <summary>
        /// Both contexts are scoped, so any service that takes a context, such as PermissionCache,
        /// must itself be scoped or transient.
        /// </summary>
        public static IServiceCollection AddDBDI(this IServiceCollection Services, IConfiguration Configuration)
        {
            // The connection string names must match the configuration keys exactly, or
            // UseSqlServer receives null.
            Services.AddDbContext<PRINEROAuthContext>(options =>
            options.UseSqlServer(Configuration.GetConnectionString("PRINERO.AuthDB"), a =>
            {

            }), ServiceLifetime.Scoped);
            Services.AddDbContext<PRINEROPlatformContext>(options =>
            options.UseSqlServer(Configuration.GetConnectionString("PRINERO.PlatformDB"), a =>
            {

            }), ServiceLifetime.Scoped);
            // This registers an open generic, so each closed IDBRepository<,,> resolves to the
            // matching DBSRepository<,,> per scope.
            Services.AddScoped(typeof(IDBRepository<,,>), typeof(DBSRepository<,,>));
            return Services;
        }
    }
}
