using Microsoft.EntityFrameworkCore;

namespace QuavoNix.PRINERO.Auth
{
    /// <summary>
    /// 驗證資料庫: the issued tokens that JWTAuthAttribute and PermissionAuthorizationHandler look up.
    /// </summary>
    public partial class PRINEROAuthContext : DbContext
    {
        public PRINEROAuthContext(DbContextOptions<PRINEROAuthContext> options) : base(options)
        {

        }
        public virtual DbSet<Tokens> Tokens { get; set; } = null!;
    }
}
