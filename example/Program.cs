using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.Extensions.DependencyInjection.Extensions;
using QuavoNix.Extensions;
using QuavoNix.PRINERO.Auth;
using QuavoNix.PRINERO.Platform;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllers();
// The scheme only answers a refused permission policy with 401; tokens are checked by the library.
builder.Services.AddAuthentication(JwtBearerDefaults.AuthenticationScheme).AddJwtBearer();
builder.Services.AddDBDI(builder.Configuration);
// SQL Server cannot run here: SQLite stands in for it, on the same connection strings.
builder.Services.RemoveAll<IDbContextOptionsConfiguration<PRINEROAuthContext>>();
builder.Services.RemoveAll<IDbContextOptionsConfiguration<PRINEROPlatformContext>>();
builder.Services.ConfigureDbContext<PRINEROAuthContext>(o => o.UseSqlite(builder.Configuration.GetConnectionString("PRINERO.AuthDB")));
builder.Services.ConfigureDbContext<PRINEROPlatformContext>(o => o.UseSqlite(builder.Configuration.GetConnectionString("PRINERO.PlatformDB")));

var app = builder.Build();
using (var scope = app.Services.CreateScope())
{
    scope.ServiceProvider.GetRequiredService<PRINEROAuthContext>().Database.EnsureCreated();
    scope.ServiceProvider.GetRequiredService<PRINEROPlatformContext>().Database.EnsureCreated();
}
app.UseAuthorization();
app.MapControllers();
app.Run();
