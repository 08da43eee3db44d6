namespace QuavoNix.PRINERO.Platform;
/// <summary>
/// 庫存異動紀錄
/// </summary>
public class SMS_StockRecord
{
    public System.Guid Id { get; set; }
}
