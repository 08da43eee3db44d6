namespace QuavoNix.PRINERO.Platform;
/// <summary>
/// 庫存調整出庫單單頭
/// </summary>
public class SMS_OutStock
{
    public System.Guid Id { get; set; }
}
