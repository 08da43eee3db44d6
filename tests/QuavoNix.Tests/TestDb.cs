using System.Text.Json;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.IdentityModel.Tokens;
using QuavoNix.PRINERO.Auth;
using QuavoNix.PRINERO.Platform;

namespace QuavoNix.Tests
{
    /// <summary>
    /// Each context on an in-memory SQLite database of its own, standing in for SQL Server.
    /// </summary>
    public sealed class TestDb : IDisposable
    {
        private readonly SqliteConnection _auth = new("DataSource=:memory:");
        private readonly SqliteConnection _platform = new("DataSource=:memory:");

        public TestDb()
        {
            _auth.Open();
            _platform.Open();
        }

        /// <summary>
        /// Registers both contexts on SQLite and returns a request scope with their tables created.
        /// </summary>
        public IServiceProvider Scope(IServiceCollection? services = null)
        {
            services ??= new ServiceCollection();
            // AddDBDI's SQL Server options are dropped, as a host without SQL Server does.
            services.RemoveAll<IDbContextOptionsConfiguration<PRINEROAuthContext>>();
            services.RemoveAll<IDbContextOptionsConfiguration<PRINEROPlatformContext>>();
            services.AddDbContext<PRINEROAuthContext>(o => o.UseSqlite(_auth));
            services.AddDbContext<PRINEROPlatformContext>(o => o.UseSqlite(_platform));
            var scope = services.BuildServiceProvider().CreateScope().ServiceProvider;
            scope.GetRequiredService<PRINEROAuthContext>().Database.EnsureCreated();
            scope.GetRequiredService<PRINEROPlatformContext>().Database.EnsureCreated();
            return scope;
        }

        /// <summary>
        /// An unsigned JWT string; the code under test reads the payload and does not check signatures.
        /// </summary>
        public static string Jwt(string userId, string roleName = "", string appTypeId = "1", long? exp = null)
        {
            var header = Base64UrlEncoder.Encode("{\"alg\":\"none\",\"typ\":\"JWT\"}");
            var payload = Base64UrlEncoder.Encode(JsonSerializer.Serialize(new
            {
                UserId = userId,
                RoleName = roleName,
                AppTypeId = appTypeId,
                exp = exp ?? DateTimeOffset.UtcNow.AddHours(1).ToUnixTimeSeconds()
            }));
            return $"{header}.{payload}.sig";
        }

        public static void Store(IServiceProvider services, string userId, string token)
        {
            var auth = services.GetRequiredService<PRINEROAuthContext>();
            auth.Tokens.Add(new Tokens { Id = Guid.NewGuid(), UserId = userId, JWTToken = token });
            auth.SaveChanges();
        }

        public void Dispose()
        {
            _auth.Dispose();
            _platform.Dispose();
        }
    }
}
