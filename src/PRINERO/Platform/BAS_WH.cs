/*
 * Holds a per-company warehouse with code, name, enabled and CanDelete flags and audit stamps. It
 * is the record that stock documents point to: BP records, purchase request, order and receipt
 * lines, stock-in, stock-out, inventory count and transfer lines, and opening balances. Stock
 * transfer lines point to it twice, so it has one collection for each side of a transfer. Every
 * collection starts as an empty list, so items can be added to a newly built instance without a
 * null check.
 */
namespace QuavoNix.PRINERO.Platform;
public class BAS_WH
{
    public System.Guid Id { get; set; }
    public string CompNo { get; set; }
    public string WHCode { get; set; }
    public string WHName { get; set; }
    public string? Notes { get; set; }
    /// <summary>
    /// Enabled and CanDelete are independent bools, so a warehouse can be disabled yet still
    /// deletable.
    /// </summary>
    public bool Enabled { get; set; }
    public bool CanDelete { get; set; }
    public string CreateUser { get; set; }
    public DateTime CreateDate { get; set; }
    public string ModifyUser { get; set; }
    public DateTime ModifyDate { get; set; }

    // Navigation properties
    // 交易性質
    public virtual ICollection<BAS_BP> BAS_BP { get; set; } = new List<BAS_BP>();
    // 採購單明細
    public virtual ICollection<PUS_OrderDetail> PUS_OrderDetail { get; set; } = new List<PUS_OrderDetail>();
    // 請購單明細
    public virtual ICollection<PUS_RequestDetail> PUS_RequestDetail { get; set; } = new List<PUS_RequestDetail>();
    // 進貨單明細
    public virtual ICollection<PUS_StockDetail> PUS_StockDetail { get; set; } = new List<PUS_StockDetail>();
    // 庫存異動明細
    public virtual ICollection<SMS_InStockDetail> SMS_InStockDetail { get; set; } = new List<SMS_InStockDetail>();
    // 庫存盤點明細 
    public virtual ICollection<SMS_InventoryDetail> SMS_InventoryDetail { get; set; } = new List<SMS_InventoryDetail>();
    // 期初庫存 
    public virtual ICollection<SMS_Opening> SMS_Opening { get; set; } = new List<SMS_Opening>();
    // 庫存調整出庫明細
    public virtual ICollection<SMS_OutStockDetail> SMS_OutStockDetail { get; set; } = new List<SMS_OutStockDetail>();
    // 庫存調撥明細-轉入 
    public virtual ICollection<SMS_StockTransferDetail> SMS_StockTransferDetailFWH { get; set; } = new List<SMS_StockTransferDetail>();
    // 庫存調撥明細-轉出
    public virtual ICollection<SMS_StockTransferDetail> SMS_StockTransferDetailWH { get; set; } = new List<SMS_StockTransferDetail>();
}
