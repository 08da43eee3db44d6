namespace QuavoNix.PRINERO.Platform;
/// <summary>
/// 庫存調撥單單頭
/// </summary>
public class SMS_StockTransfer
{
    public System.Guid Id { get; set; }
}
