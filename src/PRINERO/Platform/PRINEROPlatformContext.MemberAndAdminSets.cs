/*
 * Adds entity sets for roles, administrators, calendar events and several BMM_ tables to one part
 * of the partial EF Core context. Each set is initialised with null!, which only silences nullable
 * warnings, because DbContext assigns public DbSet properties when the context is constructed.
 */
using QuavoNix.PRINERO.Platform.Models.Booking;
using Microsoft.EntityFrameworkCore;

namespace QuavoNix.PRINERO.Platform
{
    public partial class PRINEROPlatformContext : DbContext
    {
        #region Table DBSet
        /// <summary>
        /// Each property name matches its entity type name, and EF Core uses that name as the
        /// default table name unless the model configures a different one.
        /// </summary>
        public virtual DbSet<SMM_AppRole> SMM_AppRole { get; set; } = null!;
        public virtual DbSet<SMM_Administrator> SMM_Administrator { get; set; } = null!;
        public virtual DbSet<BIM_CalendarEvent> BIM_CalendarEvent { get; set; } = null!;
        public virtual DbSet<BMM_AuthorizationCenter> BMM_AuthorizationCenter { get; set; } = null!;
        public virtual DbSet<BMM_MemberSchool> BMM_MemberSchool { get; set; } = null!;
        public virtual DbSet<BMM_Member> BMM_Member { get; set; } = null!;
        public virtual DbSet<BMM_Preparation> BMM_Preparation { get; set; } = null!;
        public virtual DbSet<BMM_Sign> BMM_Sign { get; set; } = null!;
        public virtual DbSet<BMM_Group> BMM_Group { get; set; } = null!;
        public virtual DbSet<BMM_ChangeRequest> BMM_ChangeRequest { get; set; } = null!;
        public virtual DbSet<BMM_SeatArrangement> BMM_SeatArrangement { get; set; } = null!;
        public virtual DbSet<BMM_SmsLog> BMM_SmsLog { get; set; } = null!;
        #endregion Table DBSet
    }
}
