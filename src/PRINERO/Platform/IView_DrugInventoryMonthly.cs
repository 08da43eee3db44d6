/*
 * Declares the inventory members shared by three monthly drug-inventory view classes, so callers
 * can read unit, period, month and the nullable receive, usage and balance figures through one
 * type.
 */
namespace QuavoNix.PRINERO.Platform
{
    /// <summary>
    /// The members that View_DrugInventoryMonthly, View_DrugInventoryMonthly_Buy and
    /// View_DrugInventoryMonthly_Out share.
    /// </summary>
    public interface IView_DrugInventoryMonthly
    {
        string InventoryUnit { get; set; }
        int InventoryPeriodDays { get; set; }
        string InventoryMonth { get; set; }
        string? BuyoutConsignment { get; set; }
        decimal? CurrentMonthReceive { get; set; }
        decimal? TotalMonthlyUsage { get; set; }
        decimal? CurrentMonthBalance { get; set; }
    }
}
