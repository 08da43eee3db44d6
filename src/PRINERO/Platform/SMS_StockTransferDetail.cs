namespace QuavoNix.PRINERO.Platform;
/// <summary>
/// 庫存調撥明細: a transfer line points at a warehouse twice, FWH and WH.
/// </summary>
public class SMS_StockTransferDetail
{
    public System.Guid Id { get; set; }
    public System.Guid? FWHId { get; set; }
    public System.Guid? WHId { get; set; }

    // Navigation properties
    public virtual BAS_WH? FWH { get; set; }
    public virtual BAS_WH? WH { get; set; }
}
