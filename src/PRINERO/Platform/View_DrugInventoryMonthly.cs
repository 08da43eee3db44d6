/*
 * Defines three read models with identical members for monthly drug inventory summaries, and each
 * one implements IView_DrugInventoryMonthly so callers can handle any of them through that
 * interface. The three classes differ only by type name.
 */
namespace QuavoNix.PRINERO.Platform
{
    public class View_DrugInventoryMonthly : IView_DrugInventoryMonthly
    {
        /// <summary>
        /// InventoryUnit and InventoryMonth are non-nullable here, whereas DrugInventoryMonthly
        /// allows null for both.
        /// </summary>
        public string InventoryUnit { get; set; } = null!;
        public int InventoryPeriodDays { get; set; }
        public string InventoryMonth { get; set; } = null!;
        public string? BuyoutConsignment { get; set; }
        public decimal? CurrentMonthReceive { get; set; }
        public decimal? TotalMonthlyUsage { get; set; }
        public decimal? CurrentMonthBalance { get; set; }
    }

    /// <summary>
    /// This class has the same members as View_DrugInventoryMonthly, so a member changed in one of
    /// the three classes must be changed in the other two to keep them interchangeable.
    /// </summary>
    public class View_DrugInventoryMonthly_Buy : IView_DrugInventoryMonthly
    {
        public string InventoryUnit { get; set; } = null!;
        public int InventoryPeriodDays { get; set; }
        public string InventoryMonth { get; set; } = null!;
        public string? BuyoutConsignment { get; set; }
        public decimal? CurrentMonthReceive { get; set; }
        public decimal? TotalMonthlyUsage { get; set; }
        public decimal? CurrentMonthBalance { get; set; }
    }

    public class View_DrugInventoryMonthly_Out : IView_DrugInventoryMonthly
    {
        public string InventoryUnit { get; set; } = null!;
        public int InventoryPeriodDays { get; set; }
        public string InventoryMonth { get; set; } = null!;
        public string? BuyoutConsignment { get; set; }
        public decimal? CurrentMonthReceive { get; set; }
        public decimal? TotalMonthlyUsage { get; set; }
        public decimal? CurrentMonthBalance { get; set; }
    }


}
