namespace QuavoNix.PRINERO.Platform;
/// <summary>
/// 庫存盤點明細
/// </summary>
public class SMS_InventoryDetail
{
    public System.Guid Id { get; set; }
    public System.Guid? WHId { get; set; }

    // Navigation properties
    public virtual BAS_WH? WH { get; set; }
}
