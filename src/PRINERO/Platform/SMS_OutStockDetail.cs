namespace QuavoNix.PRINERO.Platform;
/// <summary>
/// 庫存調整出庫明細
/// </summary>
public class SMS_OutStockDetail
{
    public System.Guid Id { get; set; }
    public System.Guid? WHId { get; set; }

    // Navigation properties
    public virtual BAS_WH? WH { get; set; }
}
