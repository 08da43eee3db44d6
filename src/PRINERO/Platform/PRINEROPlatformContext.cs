/*
 * Maps the APS_, BAS_, PUS_ and SMS_ entity classes, four database views and the BIM_, BMM_ and
 * SMM_ types configured below to an EF Core model. Each DbSet property exposes one table or view
 * for LINQ queries and change tracking. OnModelCreating adds the mappings that convention cannot
 * infer, and EF Core runs it once per context type before caching the model. The provider and
 * connection come only through the options given to the constructor. A context instance tracks
 * entities and holds one connection, so it is not safe to share across threads.
 */
using Microsoft.EntityFrameworkCore;
using QuavoNix.PRINERO.Platform.Models.Booking;

namespace QuavoNix.PRINERO.Platform
{
    /// <summary>
    /// 物件資料庫
    /// </summary>
    public partial class PRINEROPlatformContext : DbContext
    {
        /// <summary>
        /// The generic options type binds these options to this context, so a registration such as
        /// AddDbContext&lt;PRINEROPlatformContext&gt; must supply the provider and connection
        /// string. The base constructor keeps them and opens no connection until the first query.
        /// </summary>
        public PRINEROPlatformContext(DbContextOptions<PRINEROPlatformContext> options) : base(options)
        {

        }
        /// <summary>
        /// Each set is virtual so a subclass or test double can override it. EF Core assigns these
        /// properties when the context is created, and the property name is the default table name
        /// unless configuration says otherwise.
        /// </summary>
        public virtual DbSet<APS_AP> APS_AP { get; set; }
        public virtual DbSet<APS_APDetail> APS_APDetail { get; set; }
        public virtual DbSet<APS_Receipt> APS_Receipt { get; set; }
        public virtual DbSet<APS_ReceiptDetail> APS_ReceiptDetail { get; set; }
        public virtual DbSet<BAS_BP> BAS_BP { get; set; }
        public virtual DbSet<BAS_BPGB> BAS_BPGB { get; set; }
        public virtual DbSet<BAS_BPGroup> BAS_BPGroup { get; set; }
        public virtual DbSet<BAS_BPZone> BAS_BPZone { get; set; }
        public virtual DbSet<BAS_Brand> BAS_Brand { get; set; }
        public virtual DbSet<BAS_Company> BAS_Company { get; set; }
        public virtual DbSet<BAS_Contract> BAS_Contract { get; set; }
        public virtual DbSet<BAS_Currency> BAS_Currency { get; set; }
        public virtual DbSet<BAS_CurrencyRate> BAS_CurrencyRate { get; set; }
        public virtual DbSet<BAS_Dept> BAS_Dept { get; set; }
        public virtual DbSet<BAS_EmpType> BAS_EmpType { get; set; }
        public virtual DbSet<BAS_Employee> BAS_Employee { get; set; }
        public virtual DbSet<BAS_EmployeeEducation> BAS_EmployeeEducation { get; set; }
        public virtual DbSet<BAS_EmployeeExperience> BAS_EmployeeExperience { get; set; }
        public virtual DbSet<BAS_Item> BAS_Item { get; set; }
        public virtual DbSet<BAS_ItemContract> BAS_ItemContract { get; set; }
        public virtual DbSet<BAS_ItemGroup> BAS_ItemGroup { get; set; }
        public virtual DbSet<BAS_ItemStock> BAS_ItemStock { get; set; }
        public virtual DbSet<BAS_PayWay> BAS_PayWay { get; set; }
        public virtual DbSet<BAS_Plant> BAS_Plant { get; set; }
        public virtual DbSet<BAS_Project> BAS_Project { get; set; }
        public virtual DbSet<BAS_Shp> BAS_Shp { get; set; }
        public virtual DbSet<BAS_Slp> BAS_Slp { get; set; }
        public virtual DbSet<BAS_Terms> BAS_Terms { get; set; }
        public virtual DbSet<BAS_Unit> BAS_Unit { get; set; }
        public virtual DbSet<BAS_VAT> BAS_VAT { get; set; }
        public virtual DbSet<BAS_WH> BAS_WH { get; set; }
        public virtual DbSet<DrugInventoryMonthly> DrugInventoryMonthly { get; set; }
        public virtual DbSet<InventoryUpload> InventoryUpload { get; set; }
        public virtual DbSet<PUS_Order> PUS_Order { get; set; }
        public virtual DbSet<PUS_OrderDetail> PUS_OrderDetail { get; set; }
        public virtual DbSet<PUS_PurchaseLevel> PUS_PurchaseLevel { get; set; }
        public virtual DbSet<PUS_PurchaseType> PUS_PurchaseType { get; set; }
        public virtual DbSet<PUS_PurchaseTypeUser> PUS_PurchaseTypeUser { get; set; }
        public virtual DbSet<PUS_Request> PUS_Request { get; set; }
        public virtual DbSet<PUS_RequestDetail> PUS_RequestDetail { get; set; }
        public virtual DbSet<PUS_Stock> PUS_Stock { get; set; }
        public virtual DbSet<PUS_StockDetail> PUS_StockDetail { get; set; }
        public virtual DbSet<SMS_InStock> SMS_InStock { get; set; }
        public virtual DbSet<SMS_InStockDetail> SMS_InStockDetail { get; set; }
        public virtual DbSet<SMS_InType> SMS_InType { get; set; }
        public virtual DbSet<SMS_Inventory> SMS_Inventory { get; set; }
        public virtual DbSet<SMS_InventoryDetail> SMS_InventoryDetail { get; set; }
        public virtual DbSet<SMS_Opening> SMS_Opening { get; set; }
        public virtual DbSet<SMS_OutStock> SMS_OutStock { get; set; }
        public virtual DbSet<SMS_OutStockDetail> SMS_OutStockDetail { get; set; }
        public virtual DbSet<SMS_OutType> SMS_OutType { get; set; }
        public virtual DbSet<SMS_StockRecord> SMS_StockRecord { get; set; }
        public virtual DbSet<SMS_StockTransfer> SMS_StockTransfer { get; set; }
        public virtual DbSet<SMS_StockTransferDetail> SMS_StockTransferDetail { get; set; }
        public virtual DbSet<SMS_TransferType> SMS_TransferType { get; set; }
        /// <summary>
        /// These four sets read the keyless views configured below. Their results are never
        /// tracked, and their rows cannot be added, updated or removed through the context, because
        /// EF Core cannot identify a row without a key.
        /// </summary>
        public virtual DbSet<View_DrugInventoryMonthly> View_DrugInventoryMonthly { get; set; }
        public virtual DbSet<View_DrugInventoryMonthly_Buy> View_DrugInventoryMonthly_Buy { get; set; }
        public virtual DbSet<View_DrugInventoryMonthly_Out> View_DrugInventoryMonthly_Out { get; set; }
        public virtual DbSet<View_InventoryUnit> View_InventoryUnit { get; set; }

        /// <summary>
        /// Only what EF Core cannot work out by convention: keys not named Id or ClassNameId, the
        /// keyless views, and the pairs where one class points at another twice.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Foreign keys that target BAS_Company resolve to CompNo as the principal key, not to
            // any Id-named property.
            modelBuilder.Entity<BAS_Company>().HasKey(e => e.CompNo);
            // Calling Entity<T>() adds these types to the model even though no DbSet above lists
            // them, so they are reachable through Set<T>() and through navigations. For example,
            // EventId does not match Id or BIM_CalendarEventId, so without this line key discovery
            // for BIM_CalendarEvent would find nothing and model building would fail.
            modelBuilder.Entity<BIM_CalendarEvent>().HasKey(e => e.EventId);
            modelBuilder.Entity<BMM_AuthorizationCenter>().HasKey(e => e.AuthorizationCenterId);
            modelBuilder.Entity<BMM_ChangeRequest>().HasKey(e => e.ChangeRequestId);
            modelBuilder.Entity<BMM_Group>().HasKey(e => e.GroupId);
            modelBuilder.Entity<BMM_Member>().HasKey(e => e.MemberId);
            modelBuilder.Entity<BMM_MemberSchool>().HasKey(e => e.MemberSchoolId);
            modelBuilder.Entity<BMM_Preparation>().HasKey(e => e.PreparationId);
            modelBuilder.Entity<BMM_SeatArrangement>().HasKey(e => e.SeatArrangementId);
            modelBuilder.Entity<BMM_Sign>().HasKey(e => e.SignId);
            modelBuilder.Entity<BMM_SmsLog>().HasKey(e => e.SmsLogId);
            modelBuilder.Entity<SMM_Administrator>().HasKey(e => e.AdminId);
            modelBuilder.Entity<SMM_AppRole>().HasKey(e => e.RoleId);

            // HasNoKey lets EF Core materialise rows that have no identity. ToView marks the
            // mapping as a view, so migrations do not try to create a table for it. nameof keeps
            // the database object name equal to the class name, so renaming the class also changes
            // which view is read.
            modelBuilder.Entity<View_DrugInventoryMonthly>().HasNoKey().ToView(nameof(View_DrugInventoryMonthly));
            modelBuilder.Entity<View_DrugInventoryMonthly_Buy>().HasNoKey().ToView(nameof(View_DrugInventoryMonthly_Buy));
            modelBuilder.Entity<View_DrugInventoryMonthly_Out>().HasNoKey().ToView(nameof(View_DrugInventoryMonthly_Out));
            modelBuilder.Entity<View_InventoryUnit>().HasNoKey().ToView(nameof(View_InventoryUnit));

            // DocCurr and MainCurr both lead to the class holding these collections. Convention
            // therefore finds two references and two inverse collections with no way to pair them,
            // and stops with an ambiguity error. Each line binds one reference to its own
            // collection and foreign key. For example, an APS_AP with DocCurrId 3 and MainCurrId 1
            // appears in APS_APDocCurr of row 3 and in APS_APMainCurr of row 1.
            modelBuilder.Entity<APS_AP>().HasOne(e => e.DocCurr).WithMany(c => c.APS_APDocCurr).HasForeignKey(e => e.DocCurrId);
            modelBuilder.Entity<APS_AP>().HasOne(e => e.MainCurr).WithMany(c => c.APS_APMainCurr).HasForeignKey(e => e.MainCurrId);
            // PUS_Order and PUS_Stock below repeat the same pairing, each with its own pair of
            // inverse collections.
            modelBuilder.Entity<PUS_Order>().HasOne(e => e.DocCurr).WithMany(c => c.PUS_OrderDocCurr).HasForeignKey(e => e.DocCurrId);
            modelBuilder.Entity<PUS_Order>().HasOne(e => e.MainCurr).WithMany(c => c.PUS_OrderMainCurr).HasForeignKey(e => e.MainCurrId);
            modelBuilder.Entity<PUS_Stock>().HasOne(e => e.DocCurr).WithMany(c => c.PUS_StockDocCurr).HasForeignKey(e => e.DocCurrId);
            modelBuilder.Entity<PUS_Stock>().HasOne(e => e.MainCurr).WithMany(c => c.PUS_StockMainCurr).HasForeignKey(e => e.MainCurrId);
            // FWH and WH point at one class, so a transfer detail carries two links to it. Binding
            // each to its own collection means loading SMS_StockTransferDetailFWH lists only rows
            // where that record is the FWH side, even when FWHId and WHId hold the same value.
            modelBuilder.Entity<SMS_StockTransferDetail>().HasOne(e => e.FWH).WithMany(w => w.SMS_StockTransferDetailFWH).HasForeignKey(e => e.FWHId);
            modelBuilder.Entity<SMS_StockTransferDetail>().HasOne(e => e.WH).WithMany(w => w.SMS_StockTransferDetailWH).HasForeignKey(e => e.WHId);
        }
    }
}
